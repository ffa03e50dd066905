using System.Collections.Generic;
using UnityEngine;

namespace Host
{
	/// <summary>
	/// Story scenes (ids 1-21, 29, 30; file names from the data asset), as their scene files held
	/// them: a ground of 40 x 30 units (x -20..20, z 0..30) seen from 45 degrees above by the main
	/// camera under "/CameraPlane" (Camera2D with the background as its plane), the CutsceneManager, the
	/// TraceCollider, the fade, the scene script with its camera data and interface (AdventureHud),
	/// two walk areas (the left and right halves of the front, on the Path layer), the markers the
	/// dialogs and the data name, and an object for every scene item of the data: non-hero actors
	/// and items stand in the back row (z 25) with their "_talk" points in front (z 20), the exits
	/// WYWE1..4 on the left, right and front edges with their "_exit" points on navmesh areas of
	/// mask 64. Scene 2 holds a door that opens on a click (remembered in the spare flag 97),
	/// scene 11 a trigger volume in the right walk area's front corner, off the exits' paths, that
	/// plays the hero's remark 381 ("Mmm, smakowicie pachnie"), scene 30 the intro's skip button.
	/// </summary>
	public static class AdventureScenes
	{
		/// <summary>The navmesh area mask of the exits (ExitCutscene leaves the scene on it).</summary>
		public const int ExitArea = 64;
		/// <summary>The spare flag the door of scene 2 keeps its state in.</summary>
		public const int DoorFlag = 97;

		public static void Build(int sceneId)
		{
			AdventureAsset asset = Resources.Load("adventure", typeof(AdventureAsset)) as AdventureAsset;

			// Tilted 45 degrees (one of the tilts Cursor.Init knows), the camera 50 above the ground
			// looks at the ground's middle (z 15); the GUI camera AdventureUI hangs under it then sits
			// below the ground, so the interface's world y stays under AdventureUI's map test (-16).
			GameObject plane = new GameObject("CameraPlane");
			plane.transform.rotation = Quaternion.Euler(45, 0, 0);
			plane.transform.position = new Vector3(0, 50, -35) - plane.transform.rotation * new Vector3(0, 15, 0);
			GameObject camGo = Kit.Obj("Main Camera", plane.transform, typeof(Camera));
			camGo.tag = "MainCamera";
			camGo.transform.localPosition = new Vector3(0, 15, 0);
			camGo.transform.localRotation = Quaternion.identity;
			Camera cam = camGo.camera;
			cam.orthographic = true;
			cam.orthographicSize = Camera2D.CameraOrthoSize;
			cam.cullingMask = ~(1 << GlobalLayers.GameUI);
			Camera2D cam2d = camGo.AddComponent<Camera2D>();
			cam2d.CameraParent = plane.transform;
			GameObject background = Kit.Obj("Tlo", plane.transform, typeof(MeshRenderer));
			background.transform.localPosition = new Vector3(0, 15, 50);
			background.transform.localRotation = Quaternion.identity;
			background.renderer.size = new Vector3(40, 30, 0.1f);
			Camera2D.CameraPlane backPlane = new Camera2D.CameraPlane();
			backPlane.plane = background.transform;
			cam2d.Planes = new Camera2D.CameraPlane[] { backPlane };

			Kit.SceneBasics();
			Fade fade = Kit.Fade(cam.transform);
			BaseAdventureScene scene = Kit.Obj("Scene", null).AddComponent<BaseAdventureScene>();
			scene.sceneID = sceneId;
			scene.fadeScript = fade;
			Camera gui = AdventureHud.Build(scene, fade, asset);
			scene.inGameCameraData = new CameraData[] { Cams(gui, scene.PauseMask), Cams(cam, scene.InGameMask), Cams(cam, scene.PathMask) };
			scene.pauseCameraData = new CameraData[] { Cams(gui, scene.PauseMask) };
			scene.noGUICameraData = new CameraData[] { Cams(cam, scene.InGameMask & ~scene.PauseMask), Cams(cam, scene.PathMask) };

			MoveAreaDescription area = new MoveAreaDescription();
			area.name = "Chodzenie";
			area.onWalkPaths = new BrodcastCollider[] { WalkArea("Sciezka1", -20, 0), WalkArea("Sciezka2", 0, 20) };
			scene.moveAreas = new MoveAreaDescription[] { area };

			Markers();
			Items(sceneId, asset);
			if (sceneId == 2)
				Door();
			if (sceneId == 11)
				Trigger("Wyzwalacz", new Vector3(16, 0, 3), 381);
			if (sceneId == 30)
				Skip(gui);
		}

		static CameraData Cams(Camera cam, int mask)
		{
			CameraData d = new CameraData();
			d.camera = cam;
			d.mask = mask;
			return d;
		}

		static GameObject Marker(string name, float x, float z)
		{
			GameObject go = new GameObject(name);
			go.transform.position = new Vector3(x, 0, z);
			return go;
		}

		/// <summary>A flat walk area over x0..x1, z 0..20: a MeshCollider of its corners, with a renderer.</summary>
		static BrodcastCollider WalkArea(string name, float x0, float x1)
		{
			GameObject go = new GameObject(name, typeof(MeshRenderer));
			go.layer = GlobalLayers.Path;
			Mesh mesh = new Mesh();
			mesh.vertices = new Vector3[] {
				new Vector3(x0, 0, 0), new Vector3(x1, 0, 0), new Vector3(x1, 0, 20), new Vector3(x0, 0, 20),
				new Vector3(x0, -0.1f, 0), new Vector3(x1, -0.1f, 20)
			};
			go.AddComponent<MeshCollider>().sharedMesh = mesh;
			return go.AddComponent<BrodcastCollider>();
		}

		/// <summary>
		/// The hero's start, the middle ("SRODEK"), the piglet's intro spot, the vest's pick-up point,
		/// and the four exits: "WYWEn_exit" on an exit area, "WYWEn_talk" inside the scene.
		/// </summary>
		static void Markers()
		{
			Marker("MIS_start", 0, 10);
			Marker("SRODEK", 0, 15);
			Marker("PRO_start3", 15, 15);
			Marker("KAMIZ_talk", -4, 16);
			Exit(1, -19, 10, -11, 10, new Vector3(3, 4, 10));
			Exit(2, 19, 10, 11, 10, new Vector3(3, 4, 10));
			Exit(3, -10, 0.5f, -10, 5, new Vector3(6, 4, 2));
			Exit(4, 10, 0.5f, 10, 5, new Vector3(6, 4, 2));
		}

		static void Exit(int n, float x, float z, float talkX, float talkZ, Vector3 areaSize)
		{
			Marker("WYWE" + n + "_exit", x, z);
			Marker("WYWE" + n + "_talk", talkX, talkZ);
			EnginePlayer.MarkNavMeshArea(new Bounds(new Vector3(x, 0, z), areaSize), ExitArea);
		}

		/// <summary>
		/// Objects for the scene's items: actors get "SYMBOL_start", the others a "SYMBOL_item"
		/// (AdventureObject) with a clickable child named by the symbol; all but the hero and the
		/// exits get "SYMBOL_talk" in front of them, facing them.
		/// </summary>
		static void Items(int sceneId, AdventureAsset asset)
		{
			AdventureScene data = null;
			foreach (AdventureScene s in asset.scenes)
				if (s.id == sceneId)
					data = s;
			Dictionary<int, AdventureItem> items = new Dictionary<int, AdventureItem>();
			foreach (AdventureItem item in asset.items)
				items[item.id] = item;

			int column = 0;
			foreach (int id in data.items)
			{
				AdventureItem item;
				if (!items.TryGetValue(id, out item) || item.id == 1)
					continue;
				if (item.symbol.StartsWith("WYWE"))
				{
					GameObject exit = GameObject.Find(item.symbol + "_exit");
					bool side = item.symbol == "WYWE1" || item.symbol == "WYWE2";
					Thing(item.symbol, exit.transform.position, side ? new Vector3(2, 2, 6) : new Vector3(6, 2, 2));
					continue;
				}
				float x = -16f + 4f * column++;
				if (item.type == 1)
				{
					Thing(item.symbol, new Vector3(x, 0, 25), new Vector3(3, 2, 3));
				}
				else
				{
					GameObject start = Marker(item.symbol + "_start", x, 25);
					start.transform.rotation = Quaternion.Euler(0, 180, 0);
				}
				Marker(item.symbol + "_talk", x, 20);
			}
		}

		static void Thing(string symbol, Vector3 position, Vector3 size)
		{
			GameObject go = new GameObject(symbol + "_item");
			go.transform.position = position;
			go.AddComponent<AdventureObject>();
			GameObject body = Kit.Obj(symbol, go.transform, typeof(MeshRenderer));
			body.transform.localPosition = new Vector3(0, 1, 0);
			BoxCollider box = body.AddComponent<BoxCollider>();
			box.size = size;
			body.AddComponent<BrodcastCollider>();
		}

		/// <summary>Scene 2's door: a click opens it (its clip moves it 2 units) or closes it, flag 97 keeps it.</summary>
		static void Door()
		{
			GameObject frame = new GameObject("DrzwiRama");
			frame.transform.position = new Vector3(0, 1, 3);
			GameObject door = Kit.Obj("Drzwi", frame.transform, typeof(MeshRenderer));
			AnimationClip open = Kit.Clip("drzwi_otworz", 0.5f);
			open.SetCurve("", typeof(Transform), "localPosition.x", AnimationCurve.Linear(0, 0, 0.5f, 2f));
			Kit.Anim(door, open);
			door.AddComponent<BoxCollider>().size = new Vector3(3, 2, 1.5f);
			ClickableItem c = door.AddComponent<ClickableItem>();
			c.collider = new BrodcastCollider[] { door.AddComponent<BrodcastCollider>() };
			c.animationClip = open;
			c.changeState = true;
			c.setFlag = true;
			c.flagId = DoorFlag;
		}

		/// <summary>A trigger volume (made after the scene script, so it finds the hero) playing a dialog on entry.</summary>
		static void Trigger(string name, Vector3 position, int dialogId)
		{
			GameObject go = new GameObject(name);
			go.layer = GlobalLayers.IgnoreRaycast;
			go.transform.position = position;
			BoxCollider box = go.AddComponent<BoxCollider>();
			box.size = new Vector3(4, 4, 4);
			box.isTrigger = true;
			TriggerDialog t = go.AddComponent<TriggerDialog>();
			t.OnTrEnter = true;
			t.enterDialogs = new int[] { dialogId };
			t.stayDialogs = new int[0];
			t.exitDialogs = new int[0];
			t.onlyOnce = true;
		}

		/// <summary>The intro's skip: a tap anywhere ("down") shows the skip button ("Finish").</summary>
		static void Skip(Camera gui)
		{
			Transform root = gui.transform.Find("UI");
			BrodcastCollider tap = GuiCollider("IntroTlo", root, new Vector3(40, 30, 1));
			tap.tag = "down";
			tap.transform.localPosition = new Vector3(0, 0, 10);
			BrodcastCollider skip = GuiCollider("IntroPomin", root, new Vector3(2, 1.5f, 1));
			skip.tag = "Finish";
			Kit.Anim(skip.gameObject, Kit.Clip("Movie_skipShow", 0.3f), Kit.Clip("Movie_skipHide", 0.3f));
			SkipIntro s = Kit.Obj("SkipIntro", root).AddComponent<SkipIntro>();
			s.podklad = tap.gameObject;
			s.skip = skip.gameObject;
			s.kamera = gui;
		}

		static BrodcastCollider GuiCollider(string name, Transform parent, Vector3 size)
		{
			GameObject go = Kit.Obj(name, parent, typeof(MeshRenderer));
			go.AddComponent<BoxCollider>().size = size;
			return go.AddComponent<BrodcastCollider>();
		}
	}
}
