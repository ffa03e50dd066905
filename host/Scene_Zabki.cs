using UnityEngine;

namespace Host
{
	/// <summary>
	/// Scene "001zabki" (id 22): five lily pads "Lisc1".."Lisc5" in a row, 6 units apart (a frog jumps
	/// to a free pad at most two pads away, over a frog if need be), and three frogs "Zaba1".."Zaba3"
	/// starting on pads 1, 2, 3. The frogs go home to the other end in reverse order: Zaba1 to Lisc5,
	/// Zaba2 to Lisc3, Zaba3 to Lisc1. A frog that is home stays there. Six jumps win it:
	/// Zaba2 Lisc4, Zaba1 Lisc2, Zaba3 Lisc1, Zaba1 Lisc3, Zaba1 Lisc5, Zaba2 Lisc3
	/// (click the frog, then the pad). The camera looks along +z at the row, from the pads' height.
	/// </summary>
	public static class Scene_Zabki
	{
		public const float PadSpacing = 6f;
		public const float PadY = -4f;
		static readonly int[] start = { 0, 1, 2 };
		static readonly int[] home = { 4, 2, 0 };

		public static void Build(mainZabki main, Camera cam)
		{
			main.minigameDescriptionSpeechId = new int[] { 439, 778, 779 };
			main.fade = Kit.Fade2(cam.transform);

			ZabkiSkrypt zabki = Kit.Obj("Zabki", null).AddComponent<ZabkiSkrypt>();
			zabki.main = main;
			main.zabki = zabki;
			zabki.zasieg = 2 * PadSpacing;
			// The frogs turn to face this point after each jump; at the pads' height, so they stay level.
			zabki.kameraPos = Kit.Obj("KameraPos", null).transform;
			zabki.kameraPos.position = new Vector3(0, PadY, -10);

			// Pad markers under a parent at the origin (a queued jump reads their local position).
			Transform pozycje = Kit.Obj("Pozycje", null).transform;
			zabki.position = new Transform[5];
			zabki.lisc = new Lisc[5];
			for (int i = 0; i < 5; i++)
			{
				Vector3 p = new Vector3((i - 2) * PadSpacing, PadY, 0);
				zabki.position[i] = Kit.Obj("Pozycja" + (i + 1), pozycje).transform;
				zabki.position[i].localPosition = p;

				// A flat pad: a frog standing on it is above its box, so a frog and its pad are told apart.
				GameObject pad = Kit.Animated("Lisc" + (i + 1), null, Kit.Clip("LiscRuch", 0.6f), Kit.Clip("LiscRuch2", 0.6f));
				pad.transform.position = p;
				pad.AddComponent<MeshFilter>();
				pad.AddComponent<MeshRenderer>().size = new Vector3(4f, 0.2f, 4f);
				BoxCollider box = pad.AddComponent<BoxCollider>();
				box.center = new Vector3(0, -0.3f, 0);
				box.size = new Vector3(4f, 0.4f, 4f);
				pad.AddComponent<BrodcastCollider>();
				Lisc lisc = pad.AddComponent<Lisc>();
				lisc.plusk = Kit.Animated("plusk", pad.transform, Kit.Clip("plusk_once", 0.5f));
				zabki.lisc[i] = lisc;
			}

			zabki.zabka = new Zabka[3];
			for (int i = 0; i < 3; i++)
			{
				// The jump rig moves and turns; the frog under it takes the clicks and plays the clips.
				GameObject rig = Kit.Animated("Zaba" + (i + 1) + "Skok", null, Kit.Clip("skok", 0.5f));
				GameObject frog = Kit.Animated("Zaba" + (i + 1), rig.transform,
					Kit.Clip("idle_1", 2f), Kit.Clip("idle_3", 2f), Kit.Clip("GetReady", 1f),
					Kit.Clip("Jump", 0.9f), Kit.Clip("nope", 0.5f), Kit.Clip("nope2", 0.5f));
				frog.AddComponent<MeshFilter>();
				frog.AddComponent<MeshRenderer>().size = new Vector3(2f, 2f, 2f);
				BoxCollider box = frog.AddComponent<BoxCollider>();
				box.center = new Vector3(0, 1f, 0);
				box.size = new Vector3(2f, 2f, 2f);
				frog.AddComponent<BrodcastCollider>();
				Zabka z = frog.AddComponent<Zabka>();
				z.zabki = zabki;
				z.id = i;
				z.startIndex = start[i];
				z.posIndex = start[i];
				z.endIndex = home[i];
				zabki.zabka[i] = z;
			}
		}
	}
}
