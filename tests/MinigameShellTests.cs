using UnityEngine;
using Xunit;

/// <summary>Job 28: the minigame bar (replay, restart, pause) and the way back, here from a story scene.</summary>
public class MinigameShellTests
{
	[Fact]
	public void Job28_ReplayRestartPauseResumeAndQuit()
	{
		Assert.True(MapaTests.StartMapa());
		Mapa mapa = Play.Find<Mapa>();

		// Replay: the bar slides away, input stops, the description plays, the bar comes back.
		Play.Do("click Replay");
		Assert.False(mapa.cameraAttached);
		Assert.NotEqual(MinigameUIState.Visible, mapa.minigameUI.state);
		Assert.True(Play.Until(() => mapa.cameraAttached && mapa.minigameUI.state == MinigameUIState.Visible, 5));

		// Restart: the pieces go back to where they started.
		Play.Do("drag 2 269 0");
		Assert.Equal("1", mapa.puzzles[0].name);
		Play.Do("click Restart");
		Assert.True(Play.Until(() => mapa.cameraAttached && mapa.minigameUI.state == MinigameUIState.Visible, 8));
		Assert.Equal("2", mapa.puzzles[0].name);

		// Pause stops the game's time; No resumes it.
		Play.Do("click Pause", "wait 0.5");
		Assert.Equal(0f, Time.timeScale);
		Assert.True(Play.Shown("Yes"));
		Play.Do("click No");
		Assert.True(Play.Until(() => Time.timeScale == 1f && mapa.minigameUI.state == MinigameUIState.Visible, 3));
		Assert.False(Play.Shown("Yes"));

		// Where the minigame has no exit, Yes resumes as No does.
		mapa.minigameUI.noExit = true;
		Play.Do("click Pause", "wait 0.5", "click Yes");
		Assert.True(Play.Until(() => Time.timeScale == 1f && mapa.minigameUI.state == MinigameUIState.Visible, 3));
		mapa.minigameUI.noExit = false;

		// Escape opens the popup too; Yes quits with a fail to the back scene.
		Play.Do("key Escape", "wait 0.5", "click Yes");
		Assert.True(Play.Until(() => Application.loadedLevelName == "minigame_tester", 8));
		Assert.Equal(MiniGameReturnFlag.Fail, Play.Game.minigameReturnFlag);
		Assert.Equal(3, Play.Flag(25));
	}

	[Fact]
	public void Job28_HidingTheBarRaisesItsEventUnlessAskedNotTo()
	{
		Assert.True(MapaTests.StartMapa());
		MinigameUI ui = Play.Find<Mapa>().minigameUI;
		int hidden = 0;
		ui.Finished += status => { if (status == MinigameUI.UIHidden) hidden++; };
		// Asked to, the hide raises its event (the scene replays its description and shows the bar).
		ui.HideUI(true);
		Assert.True(Play.Until(() => ui.state == MinigameUIState.Hidden, 3));
		// Asked not to while already hidden: nothing to hide, so the next hide still raises it.
		ui.HideUI(false);
		Assert.True(Play.Until(() => ui.state == MinigameUIState.Visible, 8));
		ui.HideUI();
		Assert.True(Play.Until(() => ui.state == MinigameUIState.Hidden, 3));
		Assert.Equal(2, hidden);
	}

	[Fact]
	public void Job28_AStoryDialogRunsTheMinigameAndTheBackScenePlaysItsSuccessDialog()
	{
		Play.Start();
		Play.Do("load 02ciocia", "wait 4");
		// Run MG: the map, success dialog 17, no fail dialog, back to this scene.
		Play.Do("minigame 24 17 -1 -1");
		Assert.True(Play.Until(() => Play.Find<Mapa>() != null && Play.Find<Mapa>().cameraAttached, 10));
		Play.Do("drag 2 269 0", "drag 4 269 0", "click exitButton");
		Assert.True(Play.Until(() => Application.loadedLevelName == "02ciocia" && EnginePlayer.LogLines.Contains("[MiniGame] Starting Success CutScene: 17"), 10));
		Assert.Equal(2, Play.Game.CurrentScene.sceneID);
		Assert.Equal(2, Play.Flag(25));
	}
}
