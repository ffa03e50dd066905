using UnityEngine;

namespace Host
{
	/// <summary>
	/// Scene "003mapa" (id 24): four map pieces named "1".."4" on a 2x2 board (slot 0 top left, 1 top
	/// right, 2 bottom left, 3 bottom right), one board collider that takes every press and drag, and
	/// the exit button that checks the order. The pieces start scrambled as 2, 1, 4, 3: two swaps
	/// (drag 1 right, drag 3 right) put them in order.
	/// Each piece carries a box on the Ignore Raycast layer only so the host can find it by name:
	/// the game's raycasts pass through it to the board.
	/// </summary>
	public static class Scene_Mapa
	{
		public const float PieceWidth = 7f;
		public const float PieceHeight = 5f;
		static readonly string[] startOrder = { "2", "1", "4", "3" };

		public static void Build(Mapa mapa, Camera cam)
		{
			mapa.minigameDescriptionSpeechId = new int[] { 506, 1131 };
			mapa.fade2 = Kit.Fade2(cam.transform);

			GameObject board = Kit.Obj("Plansza", null);
			board.transform.position = new Vector3(0, 0, 1);
			board.AddComponent<BoxCollider>().size = new Vector3(PieceWidth * 2 + 2, PieceHeight * 2 + 2, 0.1f);
			mapa.collider = board.AddComponent<BrodcastCollider>();

			mapa.position = new Transform[4];
			mapa.puzzles = new Transform[4];
			for (int i = 0; i < 4; i++)
			{
				Vector3 slot = new Vector3((i % 2 == 0 ? -0.5f : 0.5f) * PieceWidth, (i < 2 ? 0.5f : -0.5f) * PieceHeight, 0);
				mapa.position[i] = Kit.Obj("Slot" + i, board.transform).transform;
				mapa.position[i].position = slot;
				GameObject piece = Kit.Quad(startOrder[i], null);
				piece.renderer.size = new Vector3(PieceWidth, PieceHeight, 0.1f);
				piece.layer = GlobalLayers.IgnoreRaycast;
				piece.AddComponent<BoxCollider>().size = new Vector3(PieceWidth * 0.8f, PieceHeight * 0.8f, 0.1f);
				mapa.puzzles[i] = piece.transform;
			}

			GameObject exit = Kit.Animated("exitButton", null, Kit.Clip("exitButton", 0.3f));
			exit.transform.position = new Vector3(10.5f, -7.5f, 0);
			exit.AddComponent<MeshRenderer>().size = new Vector3(3f, 2f, 0.1f);
			exit.AddComponent<BoxCollider>().size = new Vector3(3f, 2f, 0.1f);
			mapa.exitButton = exit.AddComponent<BrodcastCollider>();

			mapa.trawaL = Kit.Obj("trawaL", null).transform;
			mapa.trawaP = Kit.Obj("trawaP", null).transform;
		}
	}
}
