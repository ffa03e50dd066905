using UnityEngine;

namespace Host
{
	/// <summary>
	/// What a story scene file holds for its interface, made in code: the GUI camera (AdventureUI
	/// hangs it under the main camera) with the button bar (pause, skip tutorial, dots, map; the map's
	/// X apart), the inventory of six slots with its preview, the map, the pause popup with its exit
	/// popup, the skip-tutorial popup, the subtitles and the on-screen cursor icons. Everything
	/// clickable is on the GUI layer, in the GUI camera's view when shown (the bar shows at y 12 and
	/// hides at y 20, the map shows at y -15 and parks at -48).
	/// </summary>
	public static class AdventureHud
	{
		/// <summary>Length of the button and popup clips; the popups time them by the real clock.</summary>
		public const float ClipLength = 0.2f;

		static AnimationClip click;

		/// <summary>Builds the interface and wires it into the scene script; returns the GUI camera.</summary>
		public static Camera Build(BaseAdventureScene scene, Fade fade, AdventureAsset asset)
		{
			click = Kit.Clip("buttonClick", ClipLength);
			GameObject camGo = new GameObject("GUICamera", typeof(Camera));
			camGo.layer = GlobalLayers.GameUI;
			Camera gui = camGo.camera;
			gui.orthographic = true;
			gui.orthographicSize = Camera2D.CameraOrthoSize;
			gui.cullingMask = 1 << GlobalLayers.GameUI;
			gui.depth = 1;
			Transform root = Kit.Obj("UI", camGo.transform).transform;
			root.localPosition = new Vector3(0, 0, 30);

			GameObject uiGo = Kit.Obj("AdventureUI", root);
			AdventureUI ui = uiGo.AddComponent<AdventureUI>();
			ui.parentCam = gui;
			ui.fade = fade;
			ui.halfFade = Kit.HalfFade(root);
			ui.shownLocalPosition = new Vector2(0, 12);
			ui.hiddenLocalPosition = new Vector2(0, 20);
			ui.buttonsParent = Kit.Obj("Pasek", root);
			Transform bar = ui.buttonsParent.transform;
			ui.adventureUIButtons = new BrodcastCollider[] {
				Button("Pauza", bar, 1.6f, click),
				Button("PominTutorial", bar, 0.8f, click),
				Button("Kropki", bar, 1.6f, Kit.Clip("dotsShow", ClipLength), Kit.Clip("dotsHide", ClipLength), Kit.Clip("dotsClick", ClipLength)),
				Button("MapaPrzycisk", bar, 0.8f, click),
				Button("MapaZamknij", root, 1.6f, click)
			};

			ui.inventory = Inventory(bar, root, ui, asset);
			ui.invParent = ui.inventory.gameObject;
			ui.mapa = Map(root, ui);
			ui.inventory.mapa = ui.mapa.gameObject;
			ui.adventureUIPopUp = PausePopup(root, ui);
			ui.skipPopUp = SkipPopup(root, ui);

			scene.adventureUI = ui;
			scene.subtitlesUI = new GameObject("SubtitlesUI").AddComponent<SubtitlesUI>();
			scene.cursor = Cursor();
			return gui;
		}

		/// <summary>A clickable on the GUI layer: a box collider, a BrodcastCollider and its clips.</summary>
		static BrodcastCollider Button(string name, Transform parent, float size, params AnimationClip[] clips)
		{
			GameObject go = Kit.Obj(name, parent, typeof(MeshRenderer));
			go.layer = GlobalLayers.GameUI;
			BoxCollider box = go.AddComponent<BoxCollider>();
			box.size = new Vector3(size, size, 1f);
			if (clips.Length > 0)
				Kit.Anim(go, clips);
			return go.AddComponent<BrodcastCollider>();
		}

		static BrodcastCollider PopupButton(string name, Transform parent, float x, float y)
		{
			BrodcastCollider b = Button(name, parent, 1.6f, click);
			b.transform.localPosition = new Vector3(x, y, 0);
			b.gameObject.AddComponent<AnimationManager>();
			return b;
		}

		/// <summary>A frame that pops: "popShow" scales it from 0 to 1, "popHide" back to 0.</summary>
		static GameObject PopFrame(string name, Transform parent)
		{
			GameObject go = Kit.Obj(name, parent);
			Kit.Anim(go, Scale("popShow", 0, 1), Scale("popHide", 1, 0));
			go.AddComponent<AnimationManager>();
			return go;
		}

		static AnimationClip Scale(string name, float from, float to)
		{
			AnimationClip c = Kit.Clip(name, ClipLength);
			AnimationCurve curve = AnimationCurve.Linear(0, from, ClipLength, to);
			c.SetCurve("", typeof(Transform), "localScale.x", curve);
			c.SetCurve("", typeof(Transform), "localScale.y", curve);
			c.SetCurve("", typeof(Transform), "localScale.z", curve);
			return c;
		}

		/// <summary>The map slides in ("wysun") from y -48 to -15 and out ("schowaj") back.</summary>
		static AnimationClip Slide(string name, float from, float to)
		{
			AnimationClip c = Kit.Clip(name, ClipLength);
			c.SetCurve("", typeof(Transform), "localPosition.y", AnimationCurve.Linear(0, from, ClipLength, to));
			return c;
		}

		/// <summary>
		/// The bar's six slots (tagged "0".."5", an icon each with a Sprite of the items' "SYMBOL_INV"
		/// frames and the "moveLeft" clip that ends with DropEnd), the preview in the screen's middle
		/// ("previewShow" ends with ShowEnd; Inventory adds the slot clips), its backdrop tagged
		/// "podklad", and the basket with its three contents.
		/// </summary>
		static Inventory Inventory(Transform bar, Transform root, AdventureUI ui, AdventureAsset asset)
		{
			GameObject go = Kit.Obj("Ekwipunek", bar);
			go.tag = "inventory";
			Inventory inv = go.AddComponent<Inventory>();
			inv.ui = ui;
			SpriteAsset icons = ScriptableObject.CreateInstance<SpriteAsset>();
			foreach (AdventureItem item in asset.items)
				icons.spriteNames.Add(item.symbol + "_INV");

			inv.preview = Kit.Animated("Podglad", root, Kit.Clip("previewShow", 1f, "ShowEnd"));
			inv.preview.transform.localPosition = new Vector3(0, 0, -5);
			inv.preview.AddComponent<PreviewScript>().inventory = inv;
			inv.previewIcon = Kit.Animated("PodgladIkona", inv.preview.transform);
			inv.previewIcon.AddComponent<MeshRenderer>();
			inv.previewIcon.AddComponent<Sprite>().spriteAsset = icons;
			inv.previewIcon.AddComponent<DropAnim>().inventory = inv;

			inv.slot = new GameObject[6];
			inv.slotIcon = new GameObject[6];
			for (int i = 0; i < 6; i++)
			{
				BrodcastCollider slot = Button("Slot" + i, go.transform, 2f);
				slot.tag = i.ToString();
				slot.transform.localPosition = new Vector3(i * 2.5f, 0, 0);
				inv.slot[i] = slot.gameObject;
				AnimationClip moveLeft = Kit.Clip("moveLeft", 0.5f, "DropEnd");
				moveLeft.SetCurve("", typeof(Transform), "localPosition.x", AnimationCurve.Linear(0, 0, 0.5f, -2.5f));
				GameObject icon = Kit.Animated("itemIcon" + i, slot.transform, moveLeft);
				icon.AddComponent<MeshRenderer>();
				icon.AddComponent<Sprite>().spriteAsset = icons;
				DropAnim drop = icon.AddComponent<DropAnim>();
				drop.inventory = inv;
				drop.id = i;
				inv.slotIcon[i] = icon;
			}

			BrodcastCollider backdrop = Button("PodgladTlo", root, 1f);
			backdrop.tag = "podklad";
			backdrop.transform.localPosition = new Vector3(0, 0, 8);
			((BoxCollider)backdrop.collider).size = new Vector3(40f, 30f, 1f);
			inv.podklad = backdrop.gameObject;

			inv.koszObj = Kit.Obj("Kosz", inv.preview.transform, typeof(MeshRenderer));
			inv.orzechyObj = Kit.Obj("KoszOrzechy", inv.koszObj.transform, typeof(MeshRenderer));
			inv.truskawkiObj = Kit.Obj("KoszTruskawki", inv.koszObj.transform, typeof(MeshRenderer));
			inv.lemoniadaObj = Kit.Obj("KoszLemoniada", inv.koszObj.transform, typeof(MeshRenderer));
			return inv;
		}

		static GameObject[] Marks(string name, Transform parent, int count, float y0, params AnimationClip[] clips)
		{
			GameObject[] marks = new GameObject[count];
			for (int i = 0; i < count; i++)
			{
				marks[i] = Kit.Obj(name + i, parent, typeof(MeshRenderer));
				marks[i].transform.localPosition = new Vector3((i % 6) * 4f - 10f, y0 + (i / 6) * 4f, 0);
				if (clips.Length > 0)
				{
					Kit.Anim(marks[i], clips);
					marks[i].AddComponent<AnimationManager>();
				}
			}
			return marks;
		}

		/// <summary>
		/// The map: its origin sits 26.68 left of the picture's middle (InventoryMap's defaultPos), its
		/// collider (tagged "mapa") covers the picture; places for the 30 scenes, 14 for the piglet,
		/// 15 dots, 34 pictures and the two heads.
		/// </summary>
		static InventoryMap Map(Transform root, AdventureUI ui)
		{
			GameObject go = Kit.Obj("Mapa", root);
			go.tag = "mapa";
			go.transform.localPosition = new Vector3(-26.67969f, -48f, 5f);
			BoxCollider box = go.AddComponent<BoxCollider>();
			box.center = new Vector3(26.67969f, 15f, 0);
			box.size = new Vector3(36f, 26f, 1f);
			go.AddComponent<BrodcastCollider>();
			Kit.Anim(go, Slide("wysun", -48f, -15f), Slide("schowaj", -15f, -48f));
			go.AddComponent<AnimationManager>();
			InventoryMap map = go.AddComponent<InventoryMap>();
			map.ui = ui;
			map.mapaTlo = Kit.Obj("MapaTlo", go.transform, typeof(MeshRenderer));
			map.mapZoom = Kit.Obj("MapaZoom", go.transform);
			Transform zoom = map.mapZoom.transform;
			map.pozycja = Marks("Miejsce", zoom, 30, -8f);
			map.pozycjaProsiak = Marks("MiejsceProsiaka", zoom, 14, -6f);
			map.kropka = Marks("Kropka", zoom, 15, -8f, Kit.Clip("kropkaPuls", 1f));
			map.obrazek = Marks("Obrazek", zoom, 34, -10f);
			map.misPosition = Kit.Obj("MisNaMapie", zoom);
			map.prosiakPosition = Kit.Obj("ProsiakNaMapie", zoom);
			map.misGlowa = Kit.Animated("MisGlowa", map.misPosition.transform, Kit.Clip("misGlowa", 1f));
			map.misGlowa.AddComponent<AnimationManager>();
			map.prosiakGlowa = Kit.Animated("ProsiakGlowa", map.prosiakPosition.transform, Kit.Clip("misGlowa", 1f));
			map.prosiakGlowa.AddComponent<AnimationManager>();
			return map;
		}

		/// <summary>A track with its limits at the ends and a handle; the track takes the clicks.</summary>
		static UIVolumeSlider Slider(string name, Transform parent, float y)
		{
			BrodcastCollider track = Button(name, parent, 1f);
			track.transform.localPosition = new Vector3(0, y, 0);
			((BoxCollider)track.collider).size = new Vector3(8f, 1f, 1f);
			UIVolumeSlider s = track.gameObject.AddComponent<UIVolumeSlider>();
			s.handleCollider = track;
			s.leftLimit = Kit.Obj(name + "Left", track.transform).transform;
			s.leftLimit.localPosition = new Vector3(-4f, 0, 0);
			s.rightLimit = Kit.Obj(name + "Right", track.transform).transform;
			s.rightLimit.localPosition = new Vector3(4f, 0, 0);
			s.handle = Kit.Obj(name + "Handle", track.transform).transform;
			return s;
		}

		static Transform Icon(string name, Transform parent, float x, float y)
		{
			Transform t = Kit.Quad(name, parent).transform;
			t.localPosition = new Vector3(x, y, 0);
			return t;
		}

		/// <summary>
		/// The pause popup (play, exit, the music and dialog sliders, the subtitles switch, the
		/// volume icons) and the exit popup it opens (yes, no, and the goodbye frame).
		/// </summary>
		static AdventureUIPopup PausePopup(Transform root, AdventureUI ui)
		{
			GameObject go = Kit.Obj("PopupPauzy", root);
			go.transform.localPosition = new Vector3(0, 0, -10);
			AdventureUIPopup p = go.AddComponent<AdventureUIPopup>();
			p.halfFade = ui.halfFade;
			GameObject window = Kit.Obj("OknoPauzy", go.transform);
			p.popUpParent = window.transform;
			p.frame = PopFrame("RamkaPauzy", window.transform);
			Transform frame = p.frame.transform;
			p.playButton = PopupButton("Graj", frame, -4f, 0);
			p.exitButton = PopupButton("Wyjdz", frame, 4f, 0);
			p.musicSlider = Slider("Muzyka", frame, 6f);
			p.dialogSlider = Slider("Dialogi", frame, 3f);

			BrodcastCollider sw = Button("Napisy", frame, 1.6f);
			sw.transform.localPosition = new Vector3(0, -4f, 0);
			UIOnOffSwitch napisy = sw.gameObject.AddComponent<UIOnOffSwitch>();
			napisy.useOneButton = true;
			napisy.collider = sw;
			napisy.on = Kit.Obj("NapisyOn", sw.transform).transform;
			napisy.on.localPosition = new Vector3(0.5f, 0, 0);
			napisy.off = Kit.Obj("NapisyOff", sw.transform).transform;
			napisy.off.localPosition = new Vector3(-0.5f, 0, 0);
			napisy.button = Kit.Obj("NapisyGalka", sw.transform).transform;
			p.napisyOnOff = napisy;

			ui.activeMusicIcon = Icon("MuzykaWl", frame, -8f, 6f);
			ui.inactiveMusicIcon = Icon("MuzykaWyl", frame, -9f, 6f);
			ui.activeDialogIcon = Icon("DialogiWl", frame, -8f, 3f);
			ui.inactiveDialogIcon = Icon("DialogiWyl", frame, -9f, 3f);

			GameObject exitGo = Kit.Obj("PopupWyjscia", root);
			exitGo.transform.localPosition = new Vector3(0, 0, -12);
			ExitPopup e = exitGo.AddComponent<ExitPopup>();
			e.adventureUI = ui;
			e.halfhade = Kit.Quad("PolCien", exitGo.transform);
			e.frame = PopFrame("RamkaWyjscia", exitGo.transform);
			e.dialogBtn = new BrodcastCollider[] {
				PopupButton("Tak", e.frame.transform, -3f, -8f),
				PopupButton("Nie", e.frame.transform, 3f, -8f)
			};
			e.frame2 = PopFrame("RamkaDoWidzenia", exitGo.transform);
			p.exitPopup = e;
			return p;
		}

		static SkipPopup SkipPopup(Transform root, AdventureUI ui)
		{
			GameObject go = PopFrame("PopupPominiecia", root);
			go.transform.localPosition = new Vector3(0, 0, -10);
			SkipPopup s = go.AddComponent<SkipPopup>();
			s.adventureUI = ui;
			s.dialogBtn = new BrodcastCollider[] {
				PopupButton("PominTak", go.transform, -3f, -11f),
				PopupButton("PominNie", go.transform, 3f, -11f)
			};
			return s;
		}

		/// <summary>The on-screen icons (walk, pick, speak, door, arrow, oar); they show with one clip each. Also Orzechy's.</summary>
		public static Cursor Cursor()
		{
			GameObject go = new GameObject("Kursor");
			Cursor c = go.AddComponent<Cursor>();
			c.legCursor = CursorIcon("Nogi", go.transform);
			c.pickCursor = CursorIcon("Reka", go.transform);
			c.speakCursor = CursorIcon("Dymek", go.transform);
			c.doorCursor = CursorIcon("Drzwi", go.transform);
			c.arrowCursor = CursorIcon("Strzalka", go.transform);
			c.wiosloCursor = CursorIcon("Wioslo", go.transform);
			c.frames = new GameObject[0];
			return c;
		}

		static GameObject CursorIcon(string name, Transform parent)
		{
			GameObject go = Kit.Animated("Kursor" + name, parent, Kit.Clip("legsShow", 0.5f), Kit.Clip("cursorShow", 0.5f));
			go.AddComponent<MeshRenderer>();
			return go;
		}
	}
}
