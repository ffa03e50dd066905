using System;
using System.Collections.Generic;
using UnityEngine;

namespace Host
{
	/// <summary>
	/// The minigame scenes (ids 22-28) with their scene classes, and the tester scene
	/// "minigame_tester" (id 2000) listing them: the scene script with its camera data, the fade, the
	/// CutsceneManager and the TraceCollider, enough to load and fade in.
	/// </summary>
	public static class MinigameScenes
	{
		static readonly Dictionary<int, Type> sceneClasses = new Dictionary<int, Type> {
			{ 22, typeof(mainZabki) },
			{ 23, typeof(mainOrzechy) },
			{ 24, typeof(Mapa) },
			{ 25, typeof(mainRiverraid) },
			{ 26, typeof(mainRownanie) },
			{ 27, typeof(Pompki) },
			{ 28, typeof(mainKaczki) }
		};

		public static bool Has(int sceneId)
		{
			return sceneClasses.ContainsKey(sceneId);
		}

		public static void Build(int sceneId)
		{
			Camera cam = Kit.MainCamera(10f);
			Kit.SceneBasics();
			Fade fade = Kit.Fade(cam.transform);
			BaseAdventureScene scene = (BaseAdventureScene)Kit.Obj("Scene", null).AddComponent(sceneClasses[sceneId]);
			Kit.SetUpScene(scene, sceneId, cam, fade);
			scene.IS_THIS_A_MINIGAME = true;
			scene.minigameDescriptionSpeechId = new int[0];
			MinigameShell.Build(scene, cam, fade);
			// Each minigame's own objects (its file sets its description speeches).
			switch (sceneId)
			{
			case 22: Scene_Zabki.Build((mainZabki)scene, cam); break;
			case 23: Scene_Orzechy.Build((mainOrzechy)scene, cam); break;
			case 24: Scene_Mapa.Build((Mapa)scene, cam); break;
			case 26: Scene_Rownanie.Build((mainRownanie)scene, cam); break;
			case 25: Scene_Riverraid.Build((mainRiverraid)scene, cam); break;
			case 28: Scene_Kaczki.Build((mainKaczki)scene, cam); break;
			case 27: Scene_Pompka.Build((Pompki)scene, cam); break;
			}
			scene.playSpeechOnEnter = scene.minigameDescriptionSpeechId.Length > 0;
		}

		public static void BuildTester(string[] minigameFiles)
		{
			Camera cam = Kit.MainCamera(10f);
			Kit.SceneBasics();
			Fade fade = Kit.Fade(cam.transform);
			minigameTester tester = Kit.Obj("Scene", null).AddComponent<minigameTester>();
			Kit.SetUpScene(tester, 2000, cam, fade);
			tester.minigameList = minigameFiles;
		}
	}
}
