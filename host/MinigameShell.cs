using UnityEngine;

namespace Host
{
	/// <summary>
	/// The bar every minigame scene holds (MinigameUI): the Replay, Restart and Pause buttons, the
	/// pause popup with Yes (quit) and No (resume), the half fade behind the popup, and the fade the
	/// bar leaves the scene with. The bar hangs under the GUI camera; MinigameUI lays its buttons out
	/// along the screen edges itself. Everything is on the GUI layer, so the pause camera data (GUI
	/// layer only) reaches the popup and nothing else.
	/// </summary>
	public static class MinigameShell
	{
		/// <summary>Length of the popup and button clips; the popup times them by the real clock.</summary>
		public const float ClipLength = 0.2f;

		public static MinigameUI Build(BaseAdventureScene scene, Camera guiCam, Fade fade)
		{
			GameObject root = Kit.Obj("MinigameUI", guiCam.transform);
			root.layer = GlobalLayers.GameUI;
			root.transform.localPosition = new Vector3(0, 0, 5);
			MinigameUI ui = root.AddComponent<MinigameUI>();
			ui.parentCam = guiCam;
			ui.fadeScript = fade;
			ui.halfFade = Kit.HalfFade(guiCam.transform);
			ui.Buttons = new BrodcastCollider[] {
				Button("Replay", root.transform),
				Button("Restart", root.transform),
				Button("Pause", root.transform)
			};

			// The popup opens from scale 0 (MinigameUI zeroes it) and closes back to 0.
			GameObject popup = Kit.Animated("Popup", root.transform, ScaleClip("popShow", 0f, 1f), ScaleClip("popHide", 1f, 0f));
			popup.AddComponent<AnimationManager>();
			popup.transform.localPosition = new Vector3(0, 0, -1);
			Kit.Quad("PopupBack", popup.transform).renderer.size = new Vector3(8f, 5f, 0.1f);
			// DlgButtons[0] quits with Fail, [1] resumes.
			ui.DlgButtons = new BrodcastCollider[] {
				DialogButton("Yes", popup.transform, -2f),
				DialogButton("No", popup.transform, 2f)
			};
			ui.popupObj = popup;

			scene.minigameUI = ui;
			scene.replayIndex = 0;
			scene.resartNeedMenuHide = false;
			return ui;
		}

		static AnimationClip ScaleClip(string name, float from, float to)
		{
			AnimationClip clip = Kit.Clip(name, ClipLength);
			foreach (string axis in new string[] { "x", "y", "z" })
				clip.SetCurve("", typeof(Transform), "localScale." + axis, AnimationCurve.Linear(0f, from, ClipLength, to));
			return clip;
		}

		/// <summary>A bar button: a 1.6-unit square with a renderer (MinigameUI measures it) and a collider.</summary>
		static BrodcastCollider Button(string name, Transform parent)
		{
			GameObject go = Kit.Quad(name, parent);
			go.renderer.size = new Vector3(1.6f, 1.6f, 0.1f);
			go.AddComponent<BoxCollider>().size = new Vector3(1.6f, 1.6f, 0.1f);
			return go.AddComponent<BrodcastCollider>();
		}

		static BrodcastCollider DialogButton(string name, Transform popup, float x)
		{
			GameObject go = Kit.Quad(name, popup);
			go.transform.localPosition = new Vector3(x, -1f, -0.5f);
			go.renderer.size = new Vector3(2.5f, 1.5f, 0.1f);
			go.AddComponent<BoxCollider>().size = new Vector3(2.5f, 1.5f, 0.1f);
			Kit.Anim(go, Kit.Clip("buttonClick", ClipLength));
			go.AddComponent<AnimationManager>();
			return go.AddComponent<BrodcastCollider>();
		}
	}
}
