using System.Collections.Generic;
using UnityEngine;

namespace Host
{
	/// <summary>
	/// Scene "002orzechy" (id 23): a glade (x 0..90, z 0..80, walk area "Polana") where the walking
	/// bear (the hero, installed from the data at "MIS_start") gathers six nuts, the items ORZEA..ORZEF
	/// ("SYMBOL_item" objects, clicked on their child named by the symbol), and brings them to the
	/// bowl MISKA, while three mosquitoes ("Komar1..3") circle 5 units around (58, 10) right of the
	/// bear's start (40, 10), (80, 55) and (5, 65), a lap in 3 s on Easy. The heron CZAPL stands by
	/// the bowl.
	/// The camera rig "CameraPlane" carries Orzechy (tag "orzechyMG") and, tilted 45 degrees, the
	/// main camera ("kamera"; Orzechy.Init places both and the rig follows the bear in depth). The
	/// bar and the fades hang under a GUI camera of their own, far behind the glade, that sees only
	/// the GUI layer.
	/// </summary>
	public static class Scene_Orzechy
	{
		static readonly string[] nuts = { "ORZEA", "ORZEB", "ORZEC", "ORZED", "ORZEE", "ORZEF" };
		static readonly Vector3[] nutPlaces = {
			new Vector3(22, 0, 10), new Vector3(22, 0, 35), new Vector3(32, 0, 60),
			new Vector3(50, 0, 60), new Vector3(62, 0, 40), new Vector3(40, 0, 32)
		};
		static readonly Vector3[] mosquitoPlaces = { new Vector3(58, 0, 10), new Vector3(80, 0, 55), new Vector3(5, 0, 65) };

		public static void Build(mainOrzechy main, Camera gui)
		{
			main.minigameDescriptionSpeechId = new int[] { 215 };

			// The bar's camera: alone on the GUI layer, far behind the glade so no ray into the
			// glade meets the bar.
			gui.name = "GUI Camera";
			gui.tag = "Untagged";
			gui.cullingMask = 1 << GlobalLayers.GameUI;
			gui.transform.position = new Vector3(0, 0, -1000);
			main.fade = Kit.Fade2(gui.transform);
			main.guiBtns = new List<GameObject>();
			foreach (BrodcastCollider b in main.minigameUI.Buttons)
				main.guiBtns.Add(b.gameObject);
			main.lifeTab = Kit.Animated("lifeTab", gui.transform, Kit.Clip("lifeTab", 0.5f));
			main.lifeTab.layer = GlobalLayers.GameUI;
			main.lifeScore = new GameObject[3];
			for (int i = 0; i < 3; i++)
				main.lifeScore[i] = Kit.Animated("zycie" + (i + 1), main.lifeTab.transform, Kit.Clip("zycie", 0.5f));
			main.misGlowa = Kit.Obj("misGlowa", main.lifeTab.transform);

			GameObject rig = Kit.Obj("CameraPlane", null);
			rig.tag = "orzechyMG";
			rig.transform.rotation = Quaternion.Euler(45, 0, 0);
			GameObject camGo = Kit.Obj("Main Camera", rig.transform, typeof(Camera));
			camGo.tag = "MainCamera";
			camGo.transform.localRotation = Quaternion.identity;
			Camera cam = camGo.camera;
			cam.orthographic = true;
			cam.orthographicSize = 40f;
			cam.cullingMask = ~(1 << GlobalLayers.GameUI);
			main.inGameCameraData = new CameraData[] { Cams(gui, main.PauseMask), Cams(cam, main.InGameMask), Cams(cam, main.PathMask) };
			main.pauseCameraData = new CameraData[] { Cams(gui, main.PauseMask) };
			main.noGUICameraData = new CameraData[] { Cams(cam, main.InGameMask & ~main.PauseMask), Cams(cam, main.PathMask) };

			MoveAreaDescription area = new MoveAreaDescription();
			area.name = "Polana";
			area.onWalkPaths = new BrodcastCollider[] { WalkArea("Polana", 0, 90, 0, 80) };
			// The story camera script the bear's entry asks for; Orzechy moves the camera itself.
			Camera2D cam2d = camGo.AddComponent<Camera2D>();
			cam2d.cameraEnable = false;
			cam2d.CameraParent = rig.transform;
			Camera2D.CameraPlane ground = new Camera2D.CameraPlane();
			ground.plane = area.onWalkPaths[0].transform;
			cam2d.Planes = new Camera2D.CameraPlane[] { ground };
			main.moveAreas = new MoveAreaDescription[] { area };
			main.cursor = AdventureHud.Cursor();
			// The nut dialogs speak with subtitles.
			main.subtitlesUI = new GameObject("SubtitlesUI").AddComponent<SubtitlesUI>();

			Orzechy o = rig.AddComponent<Orzechy>();
			main.orzechy = o;
			o.main = main;
			o.kamera = new List<GameObject> { rig, camGo };
			o.misStart = Marker("MIS_start", new Vector3(40, 0, 10));
			Marker("CZAPL_start", new Vector3(48, 0, 20));
			main.czapla = Kit.Animated("czapla", null, Kit.Clip("idle_3", 2f));
			main.czapla.transform.position = new Vector3(48, 0, 20);
			o.puszek = Kit.Obj("puszek", null);
			o.puszek.AddComponent<ParticleEmitter>();
			o.searchAreaList = new List<TriangleAreaGroup>();
			o.kolidery = new BrodcastCollider[0];

			o.orzeszek = new List<GameObject>();
			o.orzechMiga = new GameObject[6];
			o.gwiazdka = new List<ParticleEmitter>();
			for (int i = 0; i < 6; i++)
			{
				Vector3 place = nutPlaces[i];
				Item(nuts[i], place, new Vector3(3, 2, 3));
				GameObject icon = Kit.Animated("orzeszek" + (i + 1), main.lifeTab.transform, Kit.Clip("002_orzeszek", 0.5f));
				icon.AddComponent<MeshRenderer>();
				o.orzeszek.Add(icon);
				o.orzechMiga[i] = Kit.Animated("orzechMiga" + (i + 1), icon.transform, Kit.Clip("002_orzechMiga", 0.3f));
				o.gwiazdka.Add(Kit.Obj("gwiazdka" + (i + 1), icon.transform).AddComponent<ParticleEmitter>());
			}

			// The arrow over the bowl shows with all six nuts; its box is part of the bowl's click.
			GameObject bowl = Item("MISKA", new Vector3(40, 0, 22), new Vector3(4, 2, 4));
			o.strzalka = Kit.Quad("strzalka", bowl.transform);
			o.strzalka.transform.localPosition = new Vector3(0, 4, 0);
			o.strzalkaColl = Kit.Obj("Strzalka", bowl.transform);
			o.strzalkaColl.transform.localPosition = new Vector3(0, 4, 0);
			o.strzalkaColl.AddComponent<BoxCollider>().size = new Vector3(2, 3, 2);
			o.strzalkaColl.AddComponent<BrodcastCollider>();

			o.komar = new List<GameObject>();
			for (int i = 0; i < 3; i++)
			{
				GameObject pivot = Kit.Obj("KomarKrag" + (i + 1), null);
				pivot.transform.position = mosquitoPlaces[i] + new Vector3(0, 1, 0);
				KomarRot rot = pivot.AddComponent<KomarRot>();
				rot.SzybkoscDlaPoziomu = new int[] { 120, 150, 180 };
				rot.main = main;
				GameObject komar = Kit.Quad("Komar" + (i + 1), pivot.transform);
				komar.transform.localPosition = new Vector3(0, 0, 5);
				BoxCollider box = komar.AddComponent<BoxCollider>();
				box.size = new Vector3(2, 2, 2);
				box.isTrigger = true;
				komar.AddComponent<Rigidbody>().isKinematic = true;
				komar.AddComponent<KomarColl>().orzech = o;
				o.komar.Add(pivot);
			}
		}

		static CameraData Cams(Camera cam, int mask)
		{
			CameraData d = new CameraData();
			d.camera = cam;
			d.mask = mask;
			return d;
		}

		static GameObject Marker(string name, Vector3 position)
		{
			GameObject go = new GameObject(name);
			go.transform.position = position;
			return go;
		}

		/// <summary>The ground: a flat MeshCollider of its corners on the Path layer, with a renderer as large.</summary>
		static BrodcastCollider WalkArea(string name, float x0, float x1, float z0, float z1)
		{
			GameObject go = new GameObject(name, typeof(MeshRenderer));
			go.layer = GlobalLayers.Path;
			Mesh mesh = new Mesh();
			mesh.vertices = new Vector3[] {
				new Vector3(x0, 0, z0), new Vector3(x1, 0, z0), new Vector3(x1, 0, z1), new Vector3(x0, 0, z1),
				new Vector3(x0, -0.1f, z0), new Vector3(x1, -0.1f, z1)
			};
			go.AddComponent<MeshCollider>().sharedMesh = mesh;
			go.renderer.center = new Vector3((x0 + x1) / 2, 0, (z0 + z1) / 2);
			go.renderer.size = new Vector3(x1 - x0, 0.1f, z1 - z0);
			return go.AddComponent<BrodcastCollider>();
		}

		/// <summary>A scene item "SYMBOL_item" (AdventureObject) with a clickable child named by the symbol.</summary>
		static GameObject Item(string symbol, Vector3 position, Vector3 size)
		{
			GameObject go = new GameObject(symbol + "_item");
			go.transform.position = position;
			go.AddComponent<AdventureObject>();
			GameObject body = Kit.Obj(symbol, go.transform, typeof(MeshRenderer));
			body.transform.localPosition = new Vector3(0, 1, 0);
			body.AddComponent<BoxCollider>().size = size;
			body.AddComponent<BrodcastCollider>();
			return go;
		}
	}
}
