/*
 * Builds the main menu scene in code: a camera, the fades, a Menu root on the GUI layer and, under
 * it, each screen's script with its buttons, popups and social bar, wired into the fields those
 * scripts read. Build must run first, because it sets the shared grid and click clip that every
 * Button call uses. Buttons take grid cells in the order they are created, so moving a call moves
 * buttons on screen, and the grid throws once its cells run out. Popups and social windows start
 * inactive but still hold their cells.
 */
using UnityEngine;

namespace Host
{
	/// <summary>
	/// Scene "00MainMenu" (id 666): Menu with its five screens (Main, Play, Options, MiniGames,
	/// Credits) and their buttons in enum order, the exit, delete and screenshot popups, the flower
	/// cheat and the social bar. Everything clickable is on the GUI layer in a cell of its own.
	/// </summary>
	public static class MainMenuScene
	{
		public const string Name = "00MainMenu";

		/// <summary>
		/// The grid and clip that Build made; every Button call takes the next free cell from this
		/// grid.
		/// </summary>
		static Layout grid;
		static AnimationClip click;

		public static void Build()
		{
			Camera cam = Kit.MainCamera(10f);
			Kit.SceneBasics();
			// 8 columns by 10 rows over an orthographic size of 10 gives cells 2 units high and 20
			// × aspect / 8 wide. Row 0 stays free, so the first button lands in column 0 of row 1.
			grid = new Layout(cam, 8, 10, 1);
			click = Kit.Clip("buttonClick", 0.3f);
			Fade fade = Kit.Fade(cam.transform);
			Fade2 fade2 = Kit.Fade2(cam.transform);
			HalfFade halfFade = Kit.HalfFade(cam.transform);

			GameObject root = new GameObject("Menu");
			// Set before any child is made, because Kit.Obj copies the parent's layer at creation.
			// That is how every object below ends up on the GUI layer.
			root.layer = GlobalLayers.GameUI;
			Menu menu = root.AddComponent<Menu>();
			Kit.SetUpScene(menu, AdventureManager.MAINMENU_SCENEID, cam, fade);
			menu.buttonAnimationClip = click;
			menu.startScreen = Menu.MenuScreens.Main;
			menu.delete = Kit.Obj("delete", root.transform);
			menu.demo = Kit.Obj("demo", root.transform);
			menu.ikonaShare = Kit.Obj("ikonaShare", root.transform);
			// The logo stands where Menu.SetUpLogo puts it: 6 units in from the view's left edge.
			menu.logoFE = Kit.Obj("logoFE", root.transform).transform;
			// Row 0 is the reserved row, so the logo's height is that row's centre: 10 minus half
			// of a 2-unit cell, or 9 units above the camera.
			menu.logoFE.position = new Vector3(cam.transform.position.x - cam.orthographicSize * cam.aspect + 6f, grid.Cell(0, 0).y, 0);
			// Built ahead of the screens because MainScreen copies menu.exitPopup into its own
			// exitPopup field.
			menu.exitPopup = ExitPopup(root.transform, halfFade, fade2);

			PlayMenu play = Play(root.transform, halfFade);
			// Array elements are evaluated in order, so after the Play screen's cells these
			// screens take theirs in the listed order.
			menu.menuScreens = new MenuScreen[] {
				MainScreen(root.transform, menu, fade2),
				play,
				Options(root.transform),
				MiniGames(root.transform, fade2),
				Credits(root.transform)
			};
			Social(root.transform, menu, halfFade);
		}

		static BrodcastCollider Button(string name, Transform parent)
		{
			return grid.Button(name, parent, click);
		}

		/// <summary>
		/// The result keeps the order of names, so index i holds names[i], and the buttons fill
		/// consecutive cells.
		/// </summary>
		static BrodcastCollider[] Buttons(Transform parent, params string[] names)
		{
			BrodcastCollider[] b = new BrodcastCollider[names.Length];
			for (int i = 0; i < names.Length; i++)
				b[i] = Button(names[i], parent);
			return b;
		}

		static GameObject Screen(string name, Transform parent)
		{
			return Kit.Obj(name, parent);
		}

		/// <summary>Leaves, with "LiscRuch", and splashes with a renderer, for MenuAnimationRandomizer.</summary>
		static MenuAnimationRandomizer Randomizer(GameObject screen)
		{
			// The splashes get a MeshRenderer besides their Animation. liscNew is set to an empty
			// array rather than left unset.
			MenuAnimationRandomizer r = screen.AddComponent<MenuAnimationRandomizer>();
			r.lisc = new GameObject[3];
			r.plusk = new GameObject[3];
			r.liscNew = new GameObject[0];
			for (int i = 0; i < 3; i++)
			{
				// Names carry the screen's name, so the copies on the Play and MiniGames screens
				// stay apart when searched by name.
				r.lisc[i] = Kit.Animated(screen.name + "Lisc" + i, screen.transform, Kit.Clip("LiscRuch", 1f));
				r.plusk[i] = Kit.Animated(screen.name + "LiscPlusk" + i, screen.transform, Kit.Clip("plusk", 0.5f));
				r.plusk[i].AddComponent<MeshRenderer>();
			}
			return r;
		}

		static MainMenu MainScreen(Transform root, Menu menu, Fade2 fade2)
		{
			GameObject go = Screen("MainScreen", root);
			MainMenu m = go.AddComponent<MainMenu>();
			GameObject exit = Kit.Obj("exit", go.transform);
			// Index order matters: [2] and [6] feed miniGameButton, [4] becomes exitButton and [5]
			// is the logo. Exit hangs under the "exit" object, but its cell is set in world space,
			// so the parent does not move it.
			m.buttons = new BrodcastCollider[] {
				Button("Play", go.transform),
				Button("Options", go.transform),
				Button("MiniGames", go.transform),
				Button("Credits", go.transform),
				Button("Exit", exit.transform),
				Kit.Obj("Logo", menu.logoFE).AddComponent<BrodcastCollider>(),
				Button("MiniGamesBlock", go.transform),
				Button("Parents", go.transform)
			};
			// The logo has no grid cell and sits at logoFE's position. Its box is 0.8 of a cell
			// wide like a grid button, but one unit high instead of 1.6.
			BoxCollider logo = m.buttons[5].gameObject.AddComponent<BoxCollider>();
			logo.size = new Vector3(grid.CellWidth * 0.8f, 1f, 1f);
			// [0] is the open MiniGames button and [1] the blocked one; the cheat below reads them
			// as miniGood and miniBlocked.
			m.miniGameButton = new GameObject[] { m.buttons[2].gameObject, m.buttons[6].gameObject };
			m.exit = exit;
			m.exitButton = m.buttons[4].gameObject;
			m.fade2 = fade2;
			m.exitPopup = menu.exitPopup;
			m.pluskExit = Kit.Obj("pluskExit", go.transform);
			m.kwiatek = Kit.Obj("kwiatek", go.transform);
			// The lock hangs under MiniGamesBlock and holds two clips, with demo_menu as its
			// default.
			m.klodka = Kit.Animated("klodka", m.buttons[6].transform, Kit.Clip("demo_menu", 0.5f), Kit.Clip("klodka_znika", 0.5f));

			// Three flowers tagged "1", "2", "3" unlock the mini-games when tapped in time.
			CheatMenu cheat = Kit.Obj("Cheat", go.transform).AddComponent<CheatMenu>();
			cheat.kwiat = Buttons(cheat.transform, "Kwiat1", "Kwiat2", "Kwiat3");
			for (int i = 0; i < 3; i++)
				cheat.kwiat[i].gameObject.tag = (i + 1).ToString();
			cheat.miniBlocked = m.miniGameButton[1];
			cheat.miniGood = m.miniGameButton[0];
			cheat.klodka = m.klodka;
			return m;
		}

		static PlayMenu Play(Transform root, HalfFade halfFade)
		{
			GameObject go = Screen("PlayScreen", root);
			PlayMenu p = go.AddComponent<PlayMenu>();
			// Kept so that the delete popup can reach the Play screen's randomizer.
			MenuAnimationRandomizer randomizer = Randomizer(go);
			p.buttons = Buttons(go.transform, "PlayBack");

			// The delete popup hangs under the Menu root, not the Play screen, and is switched off
			// until it is used.
			DeletePop del = Kit.Obj("DeletePopup", root).AddComponent<DeletePop>();
			del.dialogBtn = PopupButtons(del.transform, "DeleteYes", "DeleteNo");
			del.halfFade = halfFade;
			del.playMenu = p;
			del.animationRandomizer = randomizer;
			del.frame = PopupFrame("DeleteFrame", del.transform);
			del.gameObject.SetActive(false);

			ScreenPop scr = Kit.Obj("ScreenPopup", root).AddComponent<ScreenPop>();
			// HideScreen ends by calling HideFinished at 0.5 s; ShowScreen has no event.
			Kit.Anim(scr.gameObject, Kit.Clip("ShowScreen", 0.5f), Kit.Clip("HideScreen", 0.5f, "HideFinished"));
			scr.gameObject.AddComponent<AnimationManager>();
			scr.screen = Kit.Quad("Screen", scr.transform);
			scr.ramka = Kit.Quad("Ramka", scr.transform);
			// Taken straight from the grid with no clips, so this Animation has no default clip.
			scr.bs = grid.Button("ScreenTap", scr.transform);
			scr.halfFade = halfFade;
			scr.gameObject.SetActive(false);

			// One slot per SaveGameButtons name, in enum order. Each slot takes three cells: its
			// main button, then Delete and Image.
			string[] slots = System.Enum.GetNames(typeof(PlayMenu.SaveGameButtons));
			p.saveGameButtons = new PlayMenu.SaveGameButton[slots.Length];
			for (int i = 0; i < slots.Length; i++)
			{
				PlayMenu.SaveGameButton s = new PlayMenu.SaveGameButton();
				s.mainCollider = Button(slots[i], go.transform);
				Transform slot = s.mainCollider.transform;
				s.emptyTransform = Kit.Animated(slots[i] + "Empty", slot, Kit.Clip("wybor", 0.5f)).transform;
				s.fullTransform = Kit.Animated(slots[i] + "Full", slot, Kit.Clip("wybor", 0.5f)).transform;
				// Layout.Button sets the world position after parenting, so these land in cells of
				// their own even though they hang under the Full object.
				s.deleteButton = Button(slots[i] + "Delete", s.fullTransform);
				s.imageButton = Button(slots[i] + "Image", s.fullTransform);
				s.plusk = Kit.Animated(slots[i] + "Plusk", slot, Kit.Clip("plusk", 0.5f));
				s.delPopup = del;
				s.scrPopup = scr;
				s.playMenu = p;
				p.saveGameButtons[i] = s;
			}
			return p;
		}

		/// <summary>A track with its limits at the ends and a handle; the track takes the clicks.</summary>
		static UIVolumeSlider Slider(string name, Transform parent)
		{
			BrodcastCollider track = Button(name, parent);
			UIVolumeSlider s = track.gameObject.AddComponent<UIVolumeSlider>();
			// The track's box is 0.8 of a cell wide, so limits at ±0.4 of a cell sit on the
			// collider's edges. The handle starts at the centre.
			float half = grid.CellWidth * 0.4f;
			s.handleCollider = track;
			s.leftLimit = Kit.Obj(name + "Left", track.transform).transform;
			s.leftLimit.localPosition = new Vector3(-half, 0, 0);
			s.rightLimit = Kit.Obj(name + "Right", track.transform).transform;
			s.rightLimit.localPosition = new Vector3(half, 0, 0);
			s.handle = Kit.Obj(name + "Handle", track.transform).transform;
			return s;
		}

		/// <summary>A one-button switch: its knob moves between the on and off marks.</summary>
		static UIOnOffSwitch Switch(string name, Transform parent)
		{
			BrodcastCollider b = Button(name, parent);
			UIOnOffSwitch s = b.gameObject.AddComponent<UIOnOffSwitch>();
			s.useOneButton = true;
			s.collider = b;
			s.on = Kit.Obj(name + "On", b.transform).transform;
			// The marks sit at ±0.5 local units, and the knob starts midway between them.
			s.on.localPosition = new Vector3(0.5f, 0, 0);
			s.off = Kit.Obj(name + "Off", b.transform).transform;
			s.off.localPosition = new Vector3(-0.5f, 0, 0);
			s.button = Kit.Obj(name + "Knob", b.transform).transform;
			return s;
		}

		static Transform Icon(string name, Transform parent)
		{
			return Kit.Quad(name, parent).transform;
		}

		static OptionsMenu Options(Transform root)
		{
			GameObject go = Screen("OptionsScreen", root);
			OptionsMenu o = go.AddComponent<OptionsMenu>();
			o.buttons = Buttons(go.transform, "OptionsBack");
			o.musicSlider = Slider("MusicSlider", go.transform);
			o.dialogSlider = Slider("DialogSlider", go.transform);
			o.alwaysRun = Switch("AlwaysRun", go.transform);
			o.dialogSkip = Switch("DialogSkip", go.transform);
			o.subtitles = Switch("Subtitles", go.transform);
			// The lock hangs under the DialogSkip switch.
			o.klodka = Kit.Obj("OptionsKlodka", o.dialogSkip.transform);
			o.activeMusicIcon = Icon("MusicIconOn", go.transform);
			o.inactiveMusicIcon = Icon("MusicIconOff", go.transform);
			o.activeDialogIcon = Icon("DialogIconOn", go.transform);
			o.inactiveDialogIcon = Icon("DialogIconOff", go.transform);
			return o;
		}

		static MiniGamesMenu MiniGames(Transform root, Fade2 fade2)
		{
			GameObject go = Screen("MiniGamesScreen", root);
			MiniGamesMenu m = go.AddComponent<MiniGamesMenu>();
			Randomizer(go);
			// One button per MiniGamesButtons name, in enum order. The last one is renamed, so a
			// click command must call it "MiniGamesBack", not by its enum name.
			m.buttons = Buttons(go.transform, System.Enum.GetNames(typeof(MiniGamesMenu.MiniGamesButtons)));
			m.buttons[m.buttons.Length - 1].name = "MiniGamesBack";
			m.fade2 = fade2;
			// Every button but the last gets a splash: with five names there are four splashes, on
			// buttons 0 to 3.
			m.plusk = new GameObject[m.buttons.Length - 1];
			for (int i = 0; i < m.plusk.Length; i++)
				m.plusk[i] = Kit.Animated(m.buttons[i].name + "Plusk", m.buttons[i].transform, Kit.Clip("plusk", 0.5f));
			return m;
		}

		static CreditsMenu Credits(Transform root)
		{
			GameObject go = Screen("CreditsScreen", root);
			CreditsMenu c = go.AddComponent<CreditsMenu>();
			c.buttons = Buttons(go.transform, "CreditsBack");
			c.planeAnimation = Kit.Clip("credits", 40f);
			// The 40-second clip loops, so the credits scroll repeats for as long as the screen
			// shows.
			c.planeAnimation.wrapMode = WrapMode.Loop;
			c.creditsPlane = Kit.Animated("CreditsScroll", go.transform, c.planeAnimation).transform;
			// A grid cell of its own for the plane that takes the clicks on the credits.
			c.colliderPlane = Button("CreditsPlane", go.transform);
			return c;
		}

		/// <summary>YES and NO of a popup: each plays "buttonClick" through its AnimationManager.</summary>
		static BrodcastCollider[] PopupButtons(Transform parent, string yes, string no)
		{
			// [0] is yes and [1] is no, the order in which the popups' dialogBtn reads them.
			BrodcastCollider[] b = Buttons(parent, yes, no);
			foreach (BrodcastCollider x in b)
				x.gameObject.AddComponent<AnimationManager>();
			return b;
		}

		static GameObject PopupFrame(string name, Transform parent)
		{
			// Both clips run 0.5 s and have no end event, unlike the fade clips.
			GameObject frame = Kit.Animated(name, parent, Kit.Clip("popShow", 0.5f), Kit.Clip("popHide", 0.5f));
			frame.AddComponent<AnimationManager>();
			return frame;
		}

		static ExitPop ExitPopup(Transform root, HalfFade halfFade, Fade2 fade2)
		{
			ExitPop e = Kit.Obj("ExitPopup", root).AddComponent<ExitPop>();
			e.dialogBtn = PopupButtons(e.transform, "ExitYes", "ExitNo");
			e.halfFade = halfFade;
			e.fade2 = fade2;
			e.frame = PopupFrame("ExitFrame", e.transform);
			// Off until it is opened; it keeps its grid cells all the same.
			e.gameObject.SetActive(false);
			return e;
		}

		/// <summary>The social bar and its two windows.</summary>
		static void Social(Transform root, Menu menu, HalfFade halfFade)
		{
			SocialMenu s = Kit.Obj("SocialBar", root).AddComponent<SocialMenu>();
			s.menu = menu;
			s.halfFade = halfFade;
			s.BearButton = Button("Bear", s.transform);
			s.LoveHateWindow = Kit.Obj("LoveHateWindow", s.transform);
			s.LoveAnim = PopupFrame("LoveAnim", s.LoveHateWindow.transform);
			s.LoveButton = Button("Love", s.LoveHateWindow.transform);
			s.HateButton = Button("Hate", s.LoveHateWindow.transform);
			s.CloseLoveHateWindowButton = Button("CloseLoveHate", s.LoveHateWindow.transform);
			s.ShareWindow = Kit.Obj("ShareWindow", s.transform);
			s.ShareAnim = PopupFrame("ShareAnim", s.ShareWindow.transform);
			s.ReviewButton = Button("Review", s.ShareWindow.transform);
			s.FacebookButton = Button("Facebook", s.ShareWindow.transform);
			s.TwitterButton = Button("Twitter", s.ShareWindow.transform);
			s.MailButton = Button("Mail", s.ShareWindow.transform);
			s.CloseShareWindowButton = Button("CloseShare", s.ShareWindow.transform);
			// Both windows start hidden, though their buttons already hold their grid cells.
			s.LoveHateWindow.SetActive(false);
			s.ShareWindow.SetActive(false);
		}
	}
}
