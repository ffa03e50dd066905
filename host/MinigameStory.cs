using System.Globalization;
using UnityEngine;

namespace Host
{
	/// <summary>
	/// The story dialogs that start minigames (their "Run MG" step) are story content this build
	/// does not hold (only scene 23's own retry dialog 175 is). The host command
	/// "minigame ID SUCCESS FAIL BACK [BACKFAIL]" plays such a step in the current scene, through
	/// its CutsceneManager, as a story dialog would: RunMinigameCutscene(ID, SUCCESS, FAIL, BACK,
	/// BACKFAIL); a back id below 0 means the current scene. SUCCESS and FAIL are the dialogs the
	/// back scene plays on return (its EnterStageCutscene), -1 for none. The same way "endgame"
	/// plays the final dialog's EndGame step, and "item ID" a pick-up (Item_Pickup) of an item
	/// of the current scene.
	/// </summary>
	public static class MinigameStory
	{
		public static string Run(string[] w)
		{
			int id = Int(w[1]);
			int success = Int(w[2]);
			int fail = Int(w[3]);
			int back = Int(w[4]);
			int backFail = w.Length > 5 ? Int(w[5]) : back;
			Cutscene start = new RunMinigameCutscene(id, success, fail, back, backFail);
			// The ducklings are played from the kayak: the bear takes that skin first, as the
			// minigames menu and the tester do.
			return id == 28 ? Play(new NPC_SetSkin(1, 31), start) : Play(start);
		}

		/// <summary>Plays the steps one after another, each in a blocker group of a root cutscene.</summary>
		public static string Play(params Cutscene[] steps)
		{
			AdventureManager m = Object.FindObjectOfType(typeof(AdventureManager)) as AdventureManager;
			if (m == null || m.CurrentScene == null)
				return "no scene running";
			Cutscene[] groups = new Cutscene[steps.Length];
			for (int i = 0; i < steps.Length; i++)
				groups[i] = new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, steps[i]);
			RootCutscene run = new RootCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, null, groups);
			CutsceneManager.Instance.InitCutscene(run);
			CutsceneManager.Instance.PlayCutscene(run);
			return "";
		}

		static int Int(string s)
		{
			return int.Parse(s, CultureInfo.InvariantCulture);
		}
	}
}
