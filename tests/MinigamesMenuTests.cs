using UnityEngine;
using Xunit;

/// <summary>Jobs 9, 10: the mini-games lock, the flower cheat, starting a mini-game from the menu.</summary>
public class MinigamesMenuTests
{
	[Fact]
	public void Job09_MinigamesAreLockedUntilFinishedThenStartFromTheMenu()
	{
		Play.Start();
		Assert.False(Play.Shown("MiniGames"));
		Play.Do("click MiniGamesBlock", "wait 1");
		Assert.Equal("00MainMenu", Application.loadedLevelName);
		// A finished game leaves "finished" in the prefs.
		PlayerPrefs.SetInt("finished", 1);
		PlayerPrefs.Save();
		Play.Restart();
		Play.Do("click MiniGames", "wait 1.5", "click Kaczki", "wait 3");
		Assert.Equal("007kaczki", Application.loadedLevelName);
		Assert.Equal(1, Play.Flag(94));
		Assert.Equal(1, Play.Flag(71));
		Assert.Equal(31, Play.Game.FindActor(1).currentSkin);
	}

	[Fact]
	public void Job10_ThreeFlowersUnlockTheMinigames()
	{
		Play.Start();
		Play.Do("click Kwiat1", "click Kwiat3", "wait 0.5");
		Assert.False(Play.Shown("MiniGames"));
		Play.Do("click Kwiat2", "wait 1");
		Assert.Equal(1, PlayerPrefs.GetInt("finished"));
		Assert.True(Play.Shown("MiniGames"));
		Assert.False(Play.Shown("MiniGamesBlock"));
	}
}
