using UnityEngine;

namespace Host
{
	/// <summary>
	/// Story scenes (ids 1-21, 29, 30; file names from the data asset): the scene script with its
	/// camera data, the fade, the CutsceneManager and the TraceCollider, enough to load and fade in.
	/// </summary>
	public static class AdventureScenes
	{
		public static void Build(int sceneId)
		{
			Camera cam = Kit.MainCamera(10f);
			Kit.SceneBasics();
			Fade fade = Kit.Fade(cam.transform);
			BaseAdventureScene scene = Kit.Obj("Scene", null).AddComponent<BaseAdventureScene>();
			Kit.SetUpScene(scene, sceneId, cam, fade);
		}
	}
}
