using System.Collections.Generic;
using UnityEngine;

namespace Host
{
	/// <summary>
	/// Scene 28 "007kaczki": the bear in a kayak collects five ducklings and avoids the crabs
	/// (mainKaczki on "Game", Kaczki on "CameraPlane", UszatKolizje on the hero). The river lies on
	/// the ground (x 50..102, z 6..92, flowing north); "CameraPlane" looks down on it at 45 degrees
	/// and Kaczki raises it with the hero (its y = hero z + 180), the main camera under it follows
	/// the hero's x (Camera2D). The water is ten walk areas "sciezka_1".."sciezka_10" (Path layer);
	/// pairs of route triggers tagged with numbers between them open the next stretch and close the
	/// one behind (Kaczki.ZmianaTrasy). Ducklings "Kaczka1".."Kaczka5" (a trigger "coll" tagged
	/// "kaczka" and the bird "KaczkaMala1"), crabs "Rak1".."Rak4" (triggers tagged "01".."04"), a
	/// shallow tagged "Respawn" and the finish "Meta" (tag "Finish", shown after the fifth
	/// duckling) are on the IgnoreRaycast layer, so a click goes through them to the water. The bar,
	/// the duckling icons and the lives hang under a camera of their own.
	/// </summary>
	public static class Scene_Kaczki
	{
		public const string HeroSkin = "MisUszatekKajakKaczki";

		public static void Build(mainKaczki scene, Camera cam)
		{
			scene.gameObject.name = "Game";
			Camera gui = Scene_Riverraid.GuiCamera(scene, cam);
			scene.inGameCameraData = new CameraData[] { scene.inGameCameraData[0], scene.inGameCameraData[1], Kit.Cams(cam, scene.PathMask)[0] };
			scene.noGUICameraData = new CameraData[] { scene.noGUICameraData[0], Kit.Cams(cam, scene.PathMask)[0] };
			// The intro; after the first attach the scene keeps the short rules line (490).
			scene.minigameDescriptionSpeechId = new int[] { 489, 1124, 1125 };

			// The camera rig: Kaczki moves the plane, Camera2D the camera's x within the background.
			GameObject plane = Kit.Obj("CameraPlane", null);
			plane.transform.position = new Vector3(0, 200, -200);
			plane.transform.rotation = Quaternion.Euler(45f, 0, 0);
			cam.transform.parent = plane.transform;
			cam.transform.localPosition = new Vector3(67.96056f, 15, 0);
			cam.transform.localRotation = Quaternion.identity;
			cam.orthographicSize = Camera2D.CameraOrthoSize;
			Camera2D cam2d = cam.gameObject.AddComponent<Camera2D>();
			cam2d.CameraParent = plane.transform;
			GameObject tlo = Kit.Obj("Tlo", plane.transform, typeof(MeshRenderer));
			tlo.transform.localPosition = new Vector3(75, 15, 60);
			tlo.renderer.size = new Vector3(90, 30, 0.1f);
			Camera2D.CameraPlane back = new Camera2D.CameraPlane();
			back.plane = tlo.transform;
			cam2d.Planes = new Camera2D.CameraPlane[] { back };

			Kaczki kwak = plane.AddComponent<Kaczki>();
			kwak.main = scene;
			kwak.kamera = cam.gameObject;
			kwak.start = Marker("MIS_start", 68, 12).transform;
			Marker("Tutaj", 68, 16);
			kwak.smugaparent = Kit.Obj("smuga", null);
			kwak.smuga = kwak.smugaparent.AddComponent<ParticleEmitter>();
			scene.kwak = kwak;
			scene.fade = Kit.Fade2(cam.transform);

			// The water and the route triggers between its stretches.
			MoveAreaDescription area = new MoveAreaDescription();
			area.name = "Rzeka";
			area.onWalkPaths = new BrodcastCollider[] {
				Water(1, 50, 86, 6, 24), Water(2, 50, 68, 24, 44), Water(3, 68, 86, 24, 44),
				Water(4, 50, 68, 44, 60), Water(5, 68, 86, 44, 60), Water(6, 86, 102, 30, 56),
				Water(7, 50, 86, 60, 70), Water(8, 50, 68, 70, 80), Water(9, 68, 86, 70, 80),
				Water(10, 56, 80, 80, 92)
			};
			scene.moveAreas = new MoveAreaDescription[] { area };
			Gate("1", 50, 86, 22, 26);
			Gate("2", 50, 86, 24, 28);
			Gate("3", 84, 88, 30, 56);
			Gate("4", 86, 90, 30, 56);
			Gate("5", 50, 86, 56, 60);
			Gate("6", 50, 86, 58, 62);
			Gate("7", 50, 86, 67, 71);
			Gate("8", 50, 86, 69, 73);
			Gate("11", 50, 86, 78, 82);
			Gate("22", 50, 86, 80, 84);
			Gate("Respawn", 50, 53, 30, 36);
			// Reeds at the far end of three stretches: swimming up to them crosses into the next.
			Marker("Trzciny1", 74, 59.5f);
			Marker("Trzciny2", 72, 69.9f);
			Marker("Trzciny3", 74, 79.9f);

			// Ducklings: the icons on the bar's camera, the birds on the water.
			Vector3[] kaczki = { new Vector3(70, 0, 20), new Vector3(72, 0, 34), new Vector3(74, 0, 50), new Vector3(72, 0, 65), new Vector3(74, 0, 76) };
			kwak.kaczka = new List<GameObject>();
			kwak.kaczkaObj = new List<GameObject>();
			kwak.kaczkaColl = new List<GameObject>();
			kwak.gwiazdka = new List<ParticleEmitter>();
			kwak.kaczkaMiga = new GameObject[5];
			for (int i = 0; i < 5; i++)
			{
				GameObject icon = Kit.Animated("KaczkaIkona" + (i + 1), gui.transform, Kit.Clip("002_orzeszek", 0.5f));
				icon.AddComponent<MeshRenderer>();
				icon.transform.localPosition = new Vector3(-12f + 2f * i, -8.5f, 10f);
				kwak.kaczka.Add(icon);
				kwak.kaczkaMiga[i] = Kit.Animated("KaczkaMiga", icon.transform, Kit.Clip("007_kaczkaMiga", 0.3f));
				kwak.gwiazdka.Add(Kit.Obj("Gwiazdka", icon.transform, typeof(ParticleEmitter)).GetComponent<ParticleEmitter>());

				GameObject holder = Kit.Obj("Kaczka" + (i + 1), null);
				holder.transform.position = kaczki[i];
				kwak.kaczkaObj.Add(Kit.Animated("KaczkaMala1", holder.transform, Kit.Clip("007_kaczka" + (i + 1), 2f), Kit.Clip("007_kaczkaPodbicie", 0.5f)));
				GameObject coll = Trigger("coll", holder.transform, "kaczka", new Vector3(3, 4, 3));
				kwak.kaczkaColl.Add(coll);
			}

			// Crabs: the trigger a hit comes from, where the hero is put back, and two crab models.
			Vector3[] raki = { new Vector3(98, 0, 50), new Vector3(60, 0, 38), new Vector3(82, 0, 52), new Vector3(60, 0, 75) };
			Vector3[] powroty = { new Vector3(94, 0, 40), new Vector3(62, 0, 30), new Vector3(76, 0, 46), new Vector3(66, 0, 76) };
			kwak.rakPosition = new Transform[4];
			scene.rak = new List<GameObject>();
			for (int i = 0; i < 4; i++)
			{
				GameObject rak = Kit.Obj("Rak" + (i + 1), null);
				rak.transform.position = raki[i];
				Trigger("szczypce", rak.transform, "0" + (i + 1), new Vector3(4, 4, 4));
				kwak.rakPosition[i] = Marker("RakPowrot" + (i + 1), powroty[i].x, powroty[i].z).transform;
				if (i < 2)
				{
					GameObject model = Kit.Animated("RakModel", rak.transform, Kit.Clip("claws_attack", 1f));
					model.tag = i == 0 ? "Uklad2" : "Uklad3";
					model.AddComponent<KaczkiRak>().parent = rak;
					scene.rak.Add(model);
				}
			}

			GameObject meta = Trigger("Meta", null, "Finish", new Vector3(12, 4, 4));
			meta.transform.position = new Vector3(70, 0, 88);
			kwak.finishColl = meta;
			// The arrow over the finish is the scene item STRZK (100).
			GameObject strzalka = Kit.Animated("STRZK_item", null, Kit.Clip("007_strzalka", 1f));
			strzalka.transform.position = new Vector3(70, 3, 86);
			strzalka.AddComponent<MeshRenderer>();
			strzalka.AddComponent<AdventureObject>();

			// Lives: the first icon shows three, the next two and one.
			scene.lifeTab = Kit.Animated("Zycia", gui.transform, Kit.Clip("lifeTab", 0.5f));
			scene.lifeScore = new GameObject[3];
			for (int i = 0; i < 3; i++)
				scene.lifeScore[i] = Kit.Animated("Zycia" + (3 - i), scene.lifeTab.transform, Kit.Clip("zycie", 0.5f));
		}

		static GameObject Marker(string name, float x, float z)
		{
			GameObject go = Kit.Obj(name, null);
			go.transform.position = new Vector3(x, 0, z);
			return go;
		}

		/// <summary>A stretch of water the hero swims on when clicked (x0..x1, z0..z1 on the ground).</summary>
		static BrodcastCollider Water(int n, float x0, float x1, float z0, float z1)
		{
			GameObject go = new GameObject("sciezka_" + n, typeof(MeshRenderer));
			go.layer = GlobalLayers.Path;
			Mesh mesh = new Mesh();
			mesh.vertices = new Vector3[] {
				new Vector3(x0, 0, z0), new Vector3(x1, 0, z0), new Vector3(x1, 0, z1), new Vector3(x0, 0, z1),
				new Vector3(x0, -0.2f, z0), new Vector3(x1, -0.2f, z1)
			};
			go.AddComponent<MeshCollider>().sharedMesh = mesh;
			return go.AddComponent<BrodcastCollider>();
		}

		static void Gate(string tag, float x0, float x1, float z0, float z1)
		{
			GameObject go = Trigger("Trasa" + tag, null, tag, new Vector3(x1 - x0, 4, z1 - z0));
			go.transform.position = new Vector3((x0 + x1) * 0.5f, 0, (z0 + z1) * 0.5f);
		}

		static GameObject Trigger(string name, Transform parent, string tag, Vector3 size)
		{
			GameObject go = Kit.Obj(name, parent);
			go.tag = tag;
			go.layer = GlobalLayers.IgnoreRaycast;
			BoxCollider box = go.AddComponent<BoxCollider>();
			box.size = size;
			box.isTrigger = true;
			return go;
		}

		/// <summary>
		/// The hero's kayak skin (skin 31): an AdventureNPC that swims (flag 71), with the clips the
		/// minigame plays ("idle_1", "hit", the turns), a kinematic Rigidbody and a collider for the
		/// triggers, and UszatKolizje. It takes no clicks (IgnoreRaycast).
		/// </summary>
		public static GameObject Hero()
		{
			GameObject go = new GameObject(HeroSkin);
			go.layer = GlobalLayers.IgnoreRaycast;
			AnimationClip idle = Kit.Clip("idle_1", 3f);
			idle.wrapMode = WrapMode.Loop;
			AnimationClip walk = Kit.Clip("walk", 1f);
			walk.wrapMode = WrapMode.Loop;
			Kit.Anim(go, idle, walk, Kit.Clip("TurnLeft", 0.5f), Kit.Clip("TurnRight", 0.5f), Kit.Clip("hit", 1.2f), Kit.Clip("mouth", 1f),
				Kit.Clip("speak_1", 1f), Kit.Clip("speak_2", 1f), Kit.Clip("speak_3", 1f), Kit.Clip("speak_4", 1f));
			BoxCollider box = go.AddComponent<BoxCollider>();
			box.center = new Vector3(0, 1, 0);
			box.size = new Vector3(2, 2, 2);
			go.AddComponent<Rigidbody>().isKinematic = true;
			Kit.Obj("Kajak", go.transform, typeof(MeshRenderer));

			NavMeshAgent agent = go.AddComponent<NavMeshAgent>();
			agent.speed = AdventureActors.Speed;
			ScaleNPC scale = go.AddComponent<ScaleNPC>();
			AdventureNPC npc = go.AddComponent<AdventureNPC>();
			npc.navAgent = agent;
			npc.scaleNPC = scale;
			npc.surfaces = new AnimationSurface[] { new AnimationSurface(AdventureActors.Speed, 1) };
			AnimationSetup idles = new AnimationSetup();
			idles.wrapMode = WrapMode.Loop;
			idles.clips = new AnimationClip[] { idle };
			npc.animationSetup = new AnimationSetup[] { idles };
			go.AddComponent<UszatKolizje>();
			return go;
		}
	}
}
