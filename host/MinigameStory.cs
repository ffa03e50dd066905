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
	/// back scene plays on return (its EnterStageCutscene), -1 for none.
	/// </summary>
	public static class MinigameStory
	{
		public static string Run(string[] w)
		{
			AdventureManager m = Object.FindObjectOfType(typeof(AdventureManager)) as AdventureManager;
			if (m == null || m.CurrentScene == null)
				return "no scene running";
			CutsceneManager cm = CutsceneManager.Instance;
			int id = Int(w[1]);
			int success = Int(w[2]);
			int fail = Int(w[3]);
			int back = Int(w[4]);
			int backFail = w.Length > 5 ? Int(w[5]) : back;
			GroupCutscene start = new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
				new RunMinigameCutscene(id, success, fail, back, backFail));
			// The ducklings are played from the kayak: the bear takes that skin first, as the
			// minigames menu and the tester do.
			RootCutscene run = id == 28
				? new RootCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, null,
					new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new NPC_SetSkin(1, 31)), start)
				: new RootCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, null, start);
			cm.InitCutscene(run);
			cm.PlayCutscene(run);
			return "";
		}

		static int Int(string s)
		{
			return int.Parse(s, CultureInfo.InvariantCulture);
		}
	}
}
