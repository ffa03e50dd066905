using System.Collections.Generic;
using UnityEngine;

namespace Host
{
	/// <summary>
	/// Scene 25 "004riverraid": the kayak run (mainRiverraid). The river flows up the screen (+y)
	/// between two banks (triggers tagged "1"/"2") around x = 22.5, where the camera stays; the
	/// kayak (a Rigidbody the script pushes, with the Kolizje collider as a child) starts at the
	/// bottom. Checkpoints "check1".."check3" cross the river; reaching check3 wins. A log (tag "33")
	/// lies in mid-stream between check2 and check3, so the kayak has to be steered past it: hold
	/// the on-screen "lewo"/"prawo" buttons (or the arrow keys). A hit on a bank, a log or a crab's
	/// claws starts again at the last checkpoint (the scene hides the bar's Restart button itself).
	/// Crabs, the catfish, slow water and sand lie along the banks. Art is placeholder: clips have
	/// lengths, the paddle tips dip in the "walk" clip so the splashes sound.
	/// </summary>
	public static class Scene_Riverraid
	{
		public const float RiverX = 22.5f;
		const float KayakZ = -5.8f;

		public static void Build(mainRiverraid scene, Camera cam)
		{
			GuiCamera(scene, cam);
			Transform camT = cam.transform;
			cam.orthographicSize = 12f;
			camT.position = new Vector3(RiverX, 9f, -100f);
			scene.kamera = camT;
			GameObject woda = Kit.Obj("KameraWoda", camT, typeof(Camera));
			woda.camera.orthographic = true;
			woda.camera.cullingMask = 1 << 4;
			scene.kameraWoda = woda.transform;

			// Description: the intro line, then the rules line, which a replay repeats.
			scene.minigameDescriptionSpeechId = new int[] { 458, 459 };
			scene.replayIndex = 1;
			scene.fade = Kit.Fade2(camT);
			scene.guiBtns = new List<GameObject>();
			foreach (BrodcastCollider b in scene.minigameUI.Buttons)
				scene.guiBtns.Add(b.gameObject);

			// Steering buttons on screen, left and right of the kayak.
			scene.kolider = new List<BrodcastCollider> { ScreenButton("prawo", camT, 12f), ScreenButton("lewo", camT, -12f) };
			scene.sterowanie = Kit.Animated("sterowanie", camT, Kit.Clip("sterowanieShow", 0.5f), Kit.Clip("sterowanieHide", 0.5f));
			scene.sterowanie.transform.localPosition = new Vector3(0, -6f, 10f);
			scene.leftButton = Kit.Animated("sterowanieLewo", scene.sterowanie.transform, Kit.Clip("sterowanieLewo", 0.5f));
			scene.rightButton = Kit.Animated("sterowaniePrawo", scene.sterowanie.transform, Kit.Clip("sterowaniePrawo", 0.5f));
			scene.kolko = new GameObject[] { Kit.Obj("kolkoPrawe", camT), Kit.Obj("kolkoLewe", camT) };

			// The river: banks, checkpoints, slow water and sand, logs.
			GameObject rzeka = Kit.Obj("Rzeka", null);
			Zone("brzegLewy", rzeka.transform, "1", new Vector3(4.5f, 12.5f), new Vector3(12f, 85f));
			Zone("brzegPrawy", rzeka.transform, "2", new Vector3(40.5f, 12.5f), new Vector3(12f, 85f));
			scene.check = new List<GameObject> {
				Zone("check1", rzeka.transform, "check", new Vector3(RiverX - 2f, -3f), new Vector3(28f, 2f)),
				Zone("check2", rzeka.transform, "check", new Vector3(RiverX - 2f, 25f), new Vector3(28f, 2f)),
				Zone("check3", rzeka.transform, "check", new Vector3(RiverX - 2f, 50f), new Vector3(28f, 2f))
			};
			Zone("zielone", rzeka.transform, "green", new Vector3(14f, 40f), new Vector3(7f, 8f));
			Zone("piasek", rzeka.transform, "orzech", new Vector3(31.5f, 33f), new Vector3(6f, 8f));
			GameObject[] kloda = {
				Log("kloda1", rzeka.transform, "33", new Vector3(24.5f, 36f), new Vector3(5f, 2f)),
				Log("kloda2", rzeka.transform, "44", new Vector3(12.5f, 46f), new Vector3(4f, 2f)),
				Log("kloda3", rzeka.transform, "55", new Vector3(32.5f, 12f), new Vector3(4f, 2f)),
				Log("kloda4", rzeka.transform, "66", new Vector3(13f, 6f), new Vector3(4f, 2f))
			};

			// The kayak: the Rigidbody turned so its forward (local z) points up the river.
			GameObject kajak = Kit.Animated("kajak", null,
				Kit.Clip("idle_1", 2f), Walk(), Kit.Clip("hit", 1.5f), Kit.Clip("Bump", 1f),
				Kit.Clip("TurnLeft_still", 1f), Kit.Clip("TurnRight_still", 1f));
			kajak.transform.position = new Vector3(RiverX, 2f, KayakZ);
			kajak.transform.rotation = Quaternion.Euler(-90f, 0, 0);
			Rigidbody rb = kajak.AddComponent<Rigidbody>();
			rb.mass = 10f;
			rb.drag = 10f;
			rb.useGravity = false;
			scene.kajak = kajak;
			scene.dziub = Kit.Obj("dziub", kajak.transform);
			scene.dziub.transform.localPosition = new Vector3(0, 0, 2.5f);
			scene.rufa = Kit.Obj("rufa", kajak.transform);
			scene.rufa.transform.localPosition = new Vector3(0, 0, -2.5f);
			scene.partEmiter = Kit.Obj("woda", scene.rufa.transform, typeof(ParticleEmitter)).GetComponent<ParticleEmitter>();
			scene.partLewy = Kit.Obj("wodaLewa", kajak.transform, typeof(ParticleEmitter)).GetComponent<ParticleEmitter>();
			scene.partPrawy = Kit.Obj("wodaPrawa", kajak.transform, typeof(ParticleEmitter)).GetComponent<ParticleEmitter>();

			GameObject kolizjeObj = Kit.Obj("Kolizje", kajak.transform);
			BoxCollider box = kolizjeObj.AddComponent<BoxCollider>();
			box.size = new Vector3(2f, 2f, 5f);
			Kolizje kolizje = kolizjeObj.AddComponent<Kolizje>();
			kolizje.main = scene;
			kolizje.kloda = kloda;
			kolizje.dziub = scene.dziub.transform;
			kolizje.collForce = 10f;
			kolizje.forceMode = ForceMode.Impulse;
			scene.kolizje = kolizje;

			WiosloEmiter emiter = Kit.Obj("wiosla", kajak.transform).AddComponent<WiosloEmiter>();
			emiter.machniecie = new AudioClip[] { Splash("chlup1"), Splash("chlup2"), Splash("chlup3") };
			emiter.seq = new int[] { 0, 1, 2, 1 };
			emiter.wioslo = new WiosloEmiter.WiosloEmiterPack[] { Paddle("wioslo1", kajak.transform, -1.5f), Paddle("wioslo2", kajak.transform, 1.5f) };
			emiter.kolizja = kolizje;
			emiter.main = scene;

			// The crabs: rak1 snaps when the kayak passes its zone ("32"), rak2 surfaces ("22");
			// their claws (tag "3") stop the kayak like a log.
			scene.rak1 = Crab("rak1", new Vector3(32f, 43f), false);
			scene.rak2 = Crab("rak2", new Vector3(13f, 18f), true);
			Zone("rakStrefa1", rzeka.transform, "32", new Vector3(30f, 40f), new Vector3(9f, 4f));
			Zone("rakStrefa2", rzeka.transform, "22", new Vector3(15f, 14f), new Vector3(9f, 4f));
			kolizje.rak1 = scene.rak1;
			kolizje.rak2 = scene.rak2;

			// The catfish surfaces when the kayak crosses "42"; its own collider stays off.
			GameObject sumParent = Kit.Obj("sumikParent", rzeka.transform);
			sumParent.transform.position = new Vector3(-75f, -11f, -7f);
			GameObject sum = Kit.Animated("sumik", sumParent.transform, Kit.Clip("sumWynurza", 2f));
			sum.AddComponent<MeshRenderer>();
			Sumik sumik = sum.AddComponent<Sumik>();
			sumik.partic = Kit.Obj("babelki", sum.transform, typeof(ParticleSystem)).GetComponent<ParticleSystem>();
			sumik.kolider = Claw("sumikKolider", sum.transform);
			sumik.sound = sum.AddComponent<AudioSource>();
			Zone("sumikStrefa", rzeka.transform, "42", new Vector3(RiverX, 44f), new Vector3(24f, 2f));
			scene.sumik = sumik;
			kolizje.sumik = sumik;
		}

		/// <summary>
		/// A camera of its own for the bar (as a scene whose main camera travels holds one): the bar
		/// lays itself out in its parent camera's world units, so that camera stays at x = y = 0. Clicks
		/// try the bar's camera first, then the main camera (without the GUI layer); the pause popup
		/// gets the bar's camera alone.
		/// </summary>
		public static Camera GuiCamera(BaseAdventureScene scene, Camera main)
		{
			GameObject go = Kit.Obj("GUI Camera", null, typeof(Camera));
			go.transform.position = new Vector3(0, 0, -1000f);
			Camera gui = go.camera;
			gui.orthographic = true;
			gui.orthographicSize = 10f;
			gui.cullingMask = 1 << GlobalLayers.GameUI;
			main.cullingMask = ~(1 << GlobalLayers.GameUI);
			MinigameUI ui = scene.minigameUI;
			ui.parentCam = gui;
			ui.transform.parent = go.transform;
			ui.transform.localPosition = new Vector3(0, 0, 5f);
			ui.halfFade.transform.parent = go.transform;
			ui.halfFade.transform.localPosition = new Vector3(0, 0, 2f);
			int inGame = scene.InGameMask & ~(1 << GlobalLayers.GameUI);
			scene.inGameCameraData = new CameraData[] { Kit.Cams(gui, scene.PauseMask)[0], Kit.Cams(main, inGame)[0] };
			scene.pauseCameraData = Kit.Cams(gui, scene.PauseMask);
			scene.noGUICameraData = Kit.Cams(main, inGame);
			return gui;
		}

		/// <summary>A flat trigger across the water (x, y centre and size; deep enough for the kayak).</summary>
		static GameObject Zone(string name, Transform parent, string tag, Vector3 centre, Vector3 size)
		{
			GameObject go = Kit.Obj(name, parent);
			go.tag = tag;
			go.transform.position = new Vector3(centre.x, centre.y, -5f);
			BoxCollider box = go.AddComponent<BoxCollider>();
			box.size = new Vector3(size.x, size.y, 10f);
			box.isTrigger = true;
			return go;
		}

		static GameObject Log(string name, Transform parent, string tag, Vector3 centre, Vector3 size)
		{
			GameObject go = Zone(name, parent, tag, centre, size);
			Kit.Anim(go, Kit.Clip("kloda", 1f));
			return go;
		}

		static BrodcastCollider ScreenButton(string name, Transform camT, float x)
		{
			GameObject go = Kit.Obj(name, camT);
			go.tag = name;
			go.transform.localPosition = new Vector3(x, 0, 10f);
			BoxCollider box = go.AddComponent<BoxCollider>();
			box.size = new Vector3(6f, 6f, 1f);
			return go.AddComponent<BrodcastCollider>();
		}

		/// <summary>The paddling loop: the left tip dips under the water in the first half, the right one in the second.</summary>
		static AnimationClip Walk()
		{
			AnimationClip walk = Kit.Clip("walk", 1f);
			walk.SetCurve("wioslo1", typeof(Transform), "localPosition.y", new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(0.25f, 2.5f), new Keyframe(0.5f, 0f), new Keyframe(1f, 0f)));
			walk.SetCurve("wioslo2", typeof(Transform), "localPosition.y", new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(0.5f, 0f), new Keyframe(0.75f, 2.5f), new Keyframe(1f, 0f)));
			return walk;
		}

		static WiosloEmiter.WiosloEmiterPack Paddle(string name, Transform kajak, float x)
		{
			GameObject tip = Kit.Obj(name, kajak);
			tip.transform.localPosition = new Vector3(x, 0, 0.5f);
			WiosloEmiter.WiosloEmiterPack pack = new WiosloEmiter.WiosloEmiterPack();
			pack.pozycja = tip.transform;
			return pack;
		}

		static AudioClip Splash(string name)
		{
			return new AudioClip(name, 0.3f);
		}

		/// <summary>A crab on the bank: its claws stop the kayak; the surfacing one moves with its parent.</summary>
		static rak Crab(string name, Vector3 position, bool surfacing)
		{
			GameObject parent = Kit.Animated(name + "Parent", null, Kit.Clip("rakWynurza", 1f), Kit.Clip("rakUcieka", 1f));
			parent.transform.position = new Vector3(position.x, position.y, -5f);
			GameObject go = Kit.Animated(name, parent.transform, Kit.Clip("claws_attack", 1f), Kit.Clip("claws_attack2", 1f));
			rak r = go.AddComponent<rak>();
			r.rak2 = surfacing;
			r.starPosition = parent.transform.position;
			r.kollider = Claw("szczypce1", go.transform);
			r.kollider.transform.localPosition = new Vector3(-1f, 0, 0);
			r.kollider2 = Claw("szczypce2", go.transform);
			r.kollider2.transform.localPosition = new Vector3(1f, 0, 0);
			r.sound = go.AddComponent<AudioSource>();
			r.meshRenderer = go.AddComponent<SkinnedMeshRenderer>();
			return r;
		}

		static GameObject Claw(string name, Transform parent)
		{
			GameObject go = Kit.Obj(name, parent);
			go.tag = "3";
			BoxCollider box = go.AddComponent<BoxCollider>();
			box.size = new Vector3(2f, 2f, 10f);
			box.isTrigger = true;
			return go;
		}
	}
}
