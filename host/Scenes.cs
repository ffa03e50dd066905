using System.Collections.Generic;
using UnityEngine;

namespace Host
{
	/// <summary>
	/// Registers a builder for every scene name the game loads: the menu, the holding scene, the
	/// movie and tester scenes, and each story and minigame scene by the file name in the game's own
	/// data asset; then the prefabs.
	/// </summary>
	public static class Scenes
	{
		public static void RegisterAll()
		{
			EnginePlayer.RegisterScene(MainMenuScene.Name, MainMenuScene.Build);
			EnginePlayer.RegisterScene(AdventureManager.EMPTY_SCENE, SmallScenes.BuildEmpty);
			EnginePlayer.RegisterScene("movieIOS", SmallScenes.BuildMovie);

			AdventureAsset asset = Resources.Load("adventure", typeof(AdventureAsset)) as AdventureAsset;
			List<string> minigameFiles = new List<string>();
			foreach (AdventureScene s in asset.scenes)
			{
				int id = s.id;
				if (id == AdventureManager.MAINMENU_SCENEID)
					continue;
				if (MinigameScenes.Has(id))
				{
					minigameFiles.Add(s.file);
					EnginePlayer.RegisterScene(s.file, () => MinigameScenes.Build(id));
				}
				else
				{
					EnginePlayer.RegisterScene(s.file, () => AdventureScenes.Build(id));
				}
			}
			string[] tested = minigameFiles.ToArray();
			EnginePlayer.RegisterScene("minigame_tester", () => MinigameScenes.BuildTester(tested));

			Prefabs.RegisterAll();
		}
	}
}
