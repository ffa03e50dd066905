using UnityEngine;
using Xunit;

/// <summary>Job 32: the kayak run (scene 25), steered past the log to the last checkpoint, and a log hit then a quit.</summary>
public class RiverraidTests
{
	/// <summary>Waits out the controls tutorial: true once the kayak gathers speed.</summary>
	static mainRiverraid Paddling()
	{
		Assert.True(Play.Until(() => Play.Find<mainRiverraid>() != null && Play.Find<mainRiverraid>().vel > 0, 15));
		return Play.Find<mainRiverraid>();
	}

	[Fact]
	public void Job32_SteeredPastTheLogTheKayakReachesTheLastCheckpointAndWins()
	{
		Play.Start();
		Play.Do("load 02ciocia", "wait 4");
		// A story dialog's Run MG: riverraid, success dialog 17, back to this scene.
		Play.Do("minigame 25 17 -1 -1");
		mainRiverraid r = Paddling();
		Assert.Equal(3, Play.Flag(26));

		// Left round the log in mid-stream, then straight again.
		Play.Do("wait 2.3", "key LeftArrow 1.5", "key RightArrow 1.5");
		Assert.True(Play.Until(() => r.koniec, 8));
		Assert.False(r.kolizje.kolizja);
		Assert.Equal(3, r.checkpoint);

		Assert.True(Play.Until(() => Application.loadedLevelName == "02ciocia" && EnginePlayer.LogLines.Contains("[MiniGame] Starting Success CutScene: 17"), 10));
		Assert.Equal(MiniGameReturnFlag.Success, Play.Game.minigameReturnFlag);
		Assert.Equal(2, Play.Flag(26));
	}

	[Fact]
	public void Job32_TheLogSendsTheKayakBackToTheCheckpointAndQuittingFails()
	{
		Play.Start();
		Play.Do("click Kwiat1", "click Kwiat2", "click Kwiat3", "wait 0.5", "click MiniGames", "wait 1.5", "click Riverraid");
		mainRiverraid r = Paddling();

		// Straight on: past checkpoint 2 into the log, and back to checkpoint 2.
		Assert.True(Play.Until(() => r.kolizje.kolizja, 10));
		Assert.Equal(2, r.checkpoint);
		Assert.True(Play.Until(() => !r.restart && r.minigameUI.state == MinigameUIState.Visible, 6));
		Assert.Equal(25f, r.kajak.transform.position.y, 0);
		Assert.Equal(22.5f, r.kajak.transform.position.x, 0);

		Play.Do("click Pause", "wait 0.5", "click Yes");
		Assert.True(Play.Until(() => Application.loadedLevelName == "00MainMenu" && Play.Shown("MiniGamesScreen"), 8));
		Assert.Equal(MiniGameReturnFlag.Fail, Play.Game.minigameReturnFlag);
		Assert.Equal(3, Play.Flag(26));
	}
}
