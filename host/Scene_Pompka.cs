using UnityEngine;

namespace Host
{
	/// <summary>
	/// Scene "006pompka" (id 27). The camera (under the scene object, which also carries WydraCam and
	/// the screen-wide water collider) looks along +z and follows the otter down by up to 2 units.
	/// Points the otter can be sent to, by a click in the water near them:
	/// surface "Gora1".."Gora3" (y 7; the otter keeps the click's x there), middle "Srodek1".."Srodek5"
	/// (y -1) and bottom "Dno1".."Dno5" (y -8), each row left to right. Every bottom point holds trash;
	/// under the trash at Dno2 lies the pump. The otter carries two things and unloads at the surface.
	/// Two fish swim in the right half only (x 0..12), one at y 3 and one along the middle row, so
	/// the left half is safe. Winning: Gora1, Dno2 (trash off, pump shown), Gora1, Dno2 (pump), Gora1.
	/// Losing: three fish, e.g. by waiting at Srodek5. Host: `clickat Dno2 0 0` clicks the water there.
	/// The otter and the fish are on the Ignore Raycast layer: clicks pass through them to the water.
	/// </summary>
	public static class Scene_Pompka
	{
		public const float SurfaceY = 7f;
		public const float MiddleY = -1f;
		public const float BottomY = -8f;
		public const int PumpPoint = 1;

		public static void Build(Pompki pompki, Camera cam)
		{
			pompki.minigameDescriptionSpeechId = new int[] { 464, 1128, 1129 };
			pompki.fade = Kit.Fade2(cam.transform);

			// The scene object is the camera rig: WydraCam moves it, and its box (sized to the view by
			// WydraCam) takes the clicks in the water.
			GameObject rig = pompki.gameObject;
			cam.transform.parent = rig.transform;
			cam.transform.localPosition = new Vector3(0, 0, -10);
			BoxCollider water = rig.AddComponent<BoxCollider>();
			water.size = new Vector3(1f, 2f * cam.orthographicSize, 1f);
			pompki.woda = rig.AddComponent<BrodcastCollider>();
			WydraCam wydraCam = rig.AddComponent<WydraCam>();
			wydraCam.camUpperLimitTransform = Kit.Obj("KameraGora", null).transform;
			wydraCam.camLowerLimitTransform = Kit.Obj("KameraDol", null).transform;
			wydraCam.camLowerLimitTransform.position = new Vector3(0, -2f, 0);

			// Nav points; NavPoint lays out x itself from the camera (Gora2 keeps its own x).
			pompki.navPoints = new NavPoint[13];
			for (int i = 0; i < 3; i++)
				pompki.navPoints[i] = Point("Gora" + (i + 1), NavPoint.NavPointType.upperIdle, i, SurfaceY);
			for (int i = 0; i < 5; i++)
			{
				pompki.navPoints[3 + i] = Point("Srodek" + (i + 1), NavPoint.NavPointType.middleTravel, i, MiddleY);
				pompki.navPoints[8 + i] = Point("Dno" + (i + 1), NavPoint.NavPointType.downScore, i, BottomY);
			}
			pompki.navPoints[8 + PumpPoint].hasPompka = true;

			// The otter, patrolling the surface until sent somewhere.
			GameObject otter = Kit.Animated("Wydra", null,
				Kit.Clip("plyn", 1f), Kit.Clip("obrot", 1f), Kit.Clip("nurkowanie", 1f), Kit.Clip("wynurzanie", 1f),
				Kit.Clip("zabieranie", 1f), Kit.Clip("panika", 1f));
			otter.layer = GlobalLayers.IgnoreRaycast;
			otter.AddComponent<MeshFilter>();
			otter.AddComponent<MeshRenderer>().size = new Vector3(2f, 2f, 2f);
			otter.AddComponent<BoxCollider>().size = new Vector3(2f, 2f, 2f);
			Wydra wydra = otter.AddComponent<Wydra>();
			Animation a = otter.animation;
			wydra.walk = a["plyn"].clip;
			wydra.obrot = a["obrot"].clip;
			wydra.nurkowanie = a["nurkowanie"].clip;
			wydra.wynurzanie = a["wynurzanie"].clip;
			wydra.zabieranie = a["zabieranie"].clip;
			wydra.panic = a["panika"].clip;
			wydra.pompki = pompki;
			wydra.wydrasp1 = Marker("WydraStart1", new Vector3(-10f, SurfaceY, 0));
			wydra.wydrasp2 = Marker("WydraStart2", new Vector3(10f, SurfaceY, 0));
			wydra.idleOrRotationPosition = new Vector3(0, 180, 0);
			wydra.swimmingRightPosition = new Vector3(0, 90, 0);
			wydra.swimmingLeftPosition = new Vector3(0, -90, 0);
			wydra.pickupRotation = new Vector3(30, 180, 0);
			wydra.escapeToNavPoint = pompki.navPoints[1];
			wydra.swimmingBackAndForthSpeed = 0.1f;
			wydra.rotationSpeed = 200f;
			wydra.swimSpeed = 12f;
			wydra.itemPickupDuration = 0.5f;
			pompki.wydra = wydra;
			wydraCam.wydra = wydra;

			// Carried things, shown on the otter one per thing.
			pompki.inventoryItems = new Transform[2];
			for (int i = 0; i < 2; i++)
			{
				pompki.inventoryItems[i] = Kit.Obj("Rzecz" + (i + 1), otter.transform).transform;
				pompki.inventoryItems[i].localPosition = new Vector3(i - 0.5f, 1.2f, 0);
			}

			pompki.ryby = new Fish[] {
				Ryba("Ryba1", 3f, 0f, Fish.SwimState.swimmingRight),
				Ryba("Ryba2", MiddleY, 6f, Fish.SwimState.swimmingLeft)
			};

			// Lives: one icon for each number of fish met so far, the table by the bar.
			GameObject lifeTab = Kit.Animated("Zycia", cam.transform, Kit.Clip("zycia", 0.5f));
			pompki.lifeTab = lifeTab;
			pompki.lifeScore = new GameObject[3];
			for (int i = 0; i < 3; i++)
				pompki.lifeScore[i] = Kit.Animated("Zycie" + (i + 1), lifeTab.transform, Kit.Clip("zycie", 0.5f));
		}

		static Transform Marker(string name, Vector3 position)
		{
			Transform t = Kit.Obj(name, null).transform;
			t.position = position;
			return t;
		}

		static NavPoint Point(string name, NavPoint.NavPointType type, int number, float y)
		{
			NavPoint p = Kit.Obj(name, null).AddComponent<NavPoint>();
			p.transform.position = new Vector3(0, y, 0);
			p.type = type;
			p.number = (NavPoint.NavPointNumber)number;
			return p;
		}

		/// <summary>
		/// A fish between x 0 and 12 at that height: a kinematic trigger, so the engine tells the
		/// otter when they touch. Fish works out its start from x over the span, so the left end is x 0.
		/// </summary>
		static Fish Ryba(string name, float y, float startX, Fish.SwimState state)
		{
			GameObject go = Kit.Animated(name, null, Kit.Clip("plyn", 1f), Kit.Clip("zdziwiona_l", 0.5f), Kit.Clip("zdziwiona_p", 0.5f));
			go.layer = GlobalLayers.IgnoreRaycast;
			go.AddComponent<MeshFilter>();
			go.AddComponent<MeshRenderer>().size = new Vector3(2f, 1.5f, 2f);
			BoxCollider box = go.AddComponent<BoxCollider>();
			box.size = new Vector3(2f, 1.5f, 2f);
			box.isTrigger = true;
			go.AddComponent<Rigidbody>().isKinematic = true;
			Fish f = go.AddComponent<Fish>();
			Animation a = go.animation;
			f.walk = a["plyn"].clip;
			f.suprised_left = a["zdziwiona_l"].clip;
			f.suprised_right = a["zdziwiona_p"].clip;
			f.leftControlPoint = Marker(name + "Lewo", new Vector3(0, y, 0));
			f.rightControlPoint = Marker(name + "Prawo", new Vector3(12f, y, 0));
			f.startTransform = Marker(name + "Start", new Vector3(startX, y, 0));
			f.fishState = state;
			f.swimmingLeftRotationValues = new Vector3(0, -90, 0);
			f.swimmingRightRotationValues = new Vector3(0, 90, 0);
			f.swimSpeed = 8f;
			f.rotationSpeed = 10f;
			return f;
		}
	}
}
