using UnityEngine;
using Xunit;

/// <summary>Job 31: the map jigsaw (scene 24), started from the minigame tester, won and lost.</summary>
public class MapaTests
{
	/// <summary>The tester's "003mapa" button; true once the board takes clicks.</summary>
	public static bool StartMapa()
	{
		Play.Start();
		Play.Do("load minigame_tester", "wait 1.5", "button 003mapa");
		return Play.Until(() => Play.Find<Mapa>() != null && Play.Find<Mapa>().cameraAttached, 10);
	}

	[Fact]
	public void Job31_TwoSwapsPutTheMapInOrderAndTheExitWins()
	{
		Assert.True(StartMapa());
		// The pieces lie 2 1 / 4 3: each top piece goes one slot (7 units, 269 pixels) right.
		Play.Do("drag 2 269 0", "drag 4 269 0");
		Assert.True(Play.Find<Mapa>().isCorrect());
		Play.Do("click exitButton");
		Assert.True(Play.Until(() => Application.loadedLevelName == "minigame_tester", 8));
		Assert.Equal(MiniGameReturnFlag.Success, Play.Game.minigameReturnFlag);
		Assert.Equal(2, Play.Flag(25));
	}

	[Fact]
	public void Job31_TheExitWithTheMapScrambledFails()
	{
		Assert.True(StartMapa());
		// One swap (top left down, 5 units) leaves the map wrong.
		Play.Do("drag 2 0 -192");
		Assert.Equal("2", Play.Find<Mapa>().puzzles[2].name);
		Play.Do("click exitButton");
		Assert.True(Play.Until(() => Application.loadedLevelName == "minigame_tester", 8));
		Assert.Equal(MiniGameReturnFlag.Fail, Play.Game.minigameReturnFlag);
		Assert.Equal(3, Play.Flag(25));
	}
}
