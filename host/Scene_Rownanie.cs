using System.Collections.Generic;
using UnityEngine;

namespace Host
{
	/// <summary>
	/// Scene "005rownanie" (id 26): the mouse (myszka) showing a sum "L op P = ?", the digits 0-9 of
	/// each number, four stars, and the four clickables the game tells apart by tag: "up" and "down"
	/// step the answer, "ok" checks it, and "rak" (the crab) steps it when dragged more than 1.5 units
	/// up or down. The camera hangs under "CameraPlane", which mainRownanie shifts on narrow screens
	/// (the clickables sit inside the shifted view).
	/// </summary>
	public static class Scene_Rownanie
	{
		/// <summary>Length of the digit and arrow clips ("005_symbole1/2", the blinks).</summary>
		public const float SymbolClip = 0.3f;
		/// <summary>Length of the mouse's reactions; the next sum waits for it less one second.</summary>
		public const float ReactionClip = 1.2f;

		public static void Build(mainRownanie main, Camera cam)
		{
			main.minigameDescriptionSpeechId = new int[] { 527, 1158 };
			GameObject rig = Kit.Obj("CameraPlane", null);
			cam.transform.parent = rig.transform;
			main.fade = Kit.Fade2(cam.transform);
			main.guiBtns = new List<GameObject>();
			foreach (BrodcastCollider b in main.minigameUI.Buttons)
				main.guiBtns.Add(b.gameObject);

			Rownanie row = Kit.Obj("Rownanie", null).AddComponent<Rownanie>();
			main.row = row;
			row.main = main;

			row.pierwszaLiczba = Symbols("pierwszaLiczba", new Vector3(-16, 5, 0));
			row.drugaLiczba = Symbols("drugaLiczba", new Vector3(-10, 5, 0));
			row.wynikOs = Symbols("wynikOs", new Vector3(-4, 5, 0), Kit.Clip("005_miganie", SymbolClip), Kit.Clip("005_miganie2", SymbolClip));
			row.symbL = Digits("L", row.pierwszaLiczba.transform);
			row.symbP = Digits("P", row.drugaLiczba.transform);
			row.symbole = new List<GameObject>(Digits("Wynik", row.wynikOs.transform));
			row.pytajnik = Kit.Quad("pytajnik", row.wynikOs.transform);
			GameObject znak = Kit.Obj("znak", null);
			znak.transform.position = new Vector3(-13, 5, 0);
			row.symbZ = new GameObject[] { Kit.Quad("plus", znak.transform), Kit.Quad("minus", znak.transform) };

			row.strzalka = new List<GameObject> {
				Symbols("strzalkaGora", new Vector3(2, 5, 0)),
				Symbols("strzalkaDol", new Vector3(2, -5, 0))
			};

			row.gwiazdka = new List<GameObject>();
			row.gwiazdkaPar = new List<ParticleEmitter>();
			for (int i = 0; i < 4; i++)
			{
				GameObject star = Kit.Animated("gwiazdka" + (i + 1), null, Kit.Clip("gwiazdka", 0.5f));
				star.AddComponent<MeshRenderer>();
				star.transform.position = new Vector3(-18 + 3 * i, 8, 0);
				row.gwiazdka.Add(star);
				row.gwiazdkaPar.Add(Kit.Obj("gwiazdkaPar" + (i + 1), star.transform).AddComponent<ParticleEmitter>());
			}

			row.myszka = Kit.Animated("myszka", null,
				Kit.Clip("idle_sit_1", 2f), Kit.Clip("idle_sit_2", 2f), Kit.Clip("idle_sit_3", 2f), Kit.Clip("idle_sit_4", 2f),
				Kit.Clip("Gratz_sit1", ReactionClip), Kit.Clip("Gratz_sit2", ReactionClip),
				Kit.Clip("Nope_sit_1", ReactionClip), Kit.Clip("Nope_sit_2", ReactionClip));
			row.myszka.transform.position = new Vector3(-16, -3, 0);

			row.przycisk = new List<BrodcastCollider> {
				Clickable("up", new Vector3(2, 1.5f, 0)),
				Clickable("down", new Vector3(2, -1.5f, 0)),
				Clickable("ok", new Vector3(-2, -6, 0)),
				Clickable("rak", new Vector3(-10, -6, 0))
			};
		}

		/// <summary>A number's place: its digits animate in ("005_symbole1") and out ("005_symbole2").</summary>
		static GameObject Symbols(string name, Vector3 position, params AnimationClip[] more)
		{
			List<AnimationClip> clips = new List<AnimationClip> { Kit.Clip("005_symbole1", SymbolClip), Kit.Clip("005_symbole2", SymbolClip) };
			clips.AddRange(more);
			GameObject go = Kit.Animated(name, null, clips.ToArray());
			go.transform.position = position;
			return go;
		}

		static GameObject[] Digits(string prefix, Transform parent)
		{
			GameObject[] d = new GameObject[10];
			for (int i = 0; i < 10; i++)
				d[i] = Kit.Quad(prefix + i, parent);
			return d;
		}

		/// <summary>A clickable 2-unit square, tagged and named alike.</summary>
		static BrodcastCollider Clickable(string tag, Vector3 position)
		{
			GameObject go = Kit.Quad(tag, null);
			go.tag = tag;
			go.transform.position = position;
			go.renderer.size = new Vector3(2f, 2f, 0.1f);
			go.AddComponent<BoxCollider>().size = new Vector3(2f, 2f, 0.1f);
			return go.AddComponent<BrodcastCollider>();
		}
	}
}
