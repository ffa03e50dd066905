using UnityEngine;
using Xunit;

/// <summary>Job 35: the ducklings (scene 28), all five collected and home, and three crabs.</summary>
public class KaczkiTests
{
	static mainKaczki Ready()
	{
		Assert.True(Play.Until(() => Play.Find<mainKaczki>() != null && Play.Find<mainKaczki>().cameraAttached, 12));
		return Play.Find<mainKaczki>();
	}

	[Fact]
	public void Job35_FiveDucklingsThenTheFinishWin()
	{
		Play.Start();
		// The story's Run MG at the ducks (scene 19): back to the birches (20) on success, else here.
		Play.Do("load 19kaczki", "wait 4", "minigame 28 -1 -1 20 19");
		mainKaczki k = Ready();
		Assert.Equal(1, Play.Flag(71));
		Assert.Equal(31, Play.Game.FindActor(1).currentSkin);

		// Each click swims to the duckling (or to the reeds at the end of a stretch, which opens the next).
		string[] route = { "click Kaczka1/coll", "click Kaczka2/coll", "click Kaczka3/coll", "clickat Trzciny1 0 0",
			"click Kaczka4/coll", "clickat Trzciny2 0 0", "click Kaczka5/coll", "clickat Trzciny3 0 0" };
		foreach (string click in route)
		{
			Play.Do(click);
			Assert.True(Play.Until(() => !Play.Game.Hero.navAgent.hasPath, 4), click);
		}
		Assert.Equal(5, k.kwak.zebrane);
		Assert.True(Play.Shown("Meta"));

		Play.Do("click Meta");
		Assert.True(Play.Until(() => Application.loadedLevelName == "20brzozy", 10));
		Assert.Equal(MiniGameReturnFlag.Success, Play.Game.minigameReturnFlag);
		Assert.Equal(2, Play.Flag(29));
		Assert.Equal(1, Play.Game.FindActor(1).currentSkin);
	}

	[Fact]
	public void Job35_ThreeCrabsLose()
	{
		Play.Start();
		Play.Do("click Kwiat1", "click Kwiat2", "click Kwiat3", "wait 0.5", "click MiniGames", "wait 1.5", "click Kaczki");
		mainKaczki k = Ready();

		for (int hit = 1; hit <= 2; hit++)
		{
			Play.Do("click Rak2/szczypce");
			Assert.True(Play.Until(() => k.kolizje.ileRaki == hit && k.cameraAttached, 8));
			Assert.True(k.lifeScore[hit].active);
			Assert.False(k.lifeScore[hit - 1].active);
		}
		// After a crab the description can still be replayed, and the game goes on.
		Play.Do("click Replay");
		Assert.True(Play.Until(() => k.cameraAttached, 5));

		Play.Do("click Rak2/szczypce");
		Assert.True(Play.Until(() => Application.loadedLevelName == "00MainMenu" && Play.Shown("MiniGamesScreen"), 12));
		Assert.Equal(MiniGameReturnFlag.Fail, Play.Game.minigameReturnFlag);
		Assert.Equal(0, Play.Flag(71));
	}
}
