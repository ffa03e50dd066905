using UnityEngine;
using Xunit;

/// <summary>Job 30: the nut game (scene 23): six nuts to the bowl win (from the minigames menu), three mosquito bites lose (from the tester).</summary>
public class OrzechyTests
{
	static bool Attached()
	{
		return Play.Until(() => Play.Find<mainOrzechy>() != null && Play.Find<mainOrzechy>().cameraAttached, 10);
	}

	[Fact]
	public void Job30_SixNutsInTheBowlWinFromTheMenu()
	{
		Play.Start();
		Play.Do("click Kwiat1", "click Kwiat2", "click Kwiat3", "wait 0.5", "click MiniGames", "wait 1.5", "click Orzechy");
		Assert.True(Attached());
		string[] nuts = { "ORZEA", "ORZEB", "ORZEC", "ORZED", "ORZEE", "ORZEF" };
		for (int i = 0; i < nuts.Length; i++)
		{
			// The bear walks to the nut and picks it up.
			Play.Do("click " + nuts[i]);
			Assert.True(Play.Until(() => Play.Find<Orzechy>().zebrane == i + 1, 8));
		}
		Assert.Equal(1, Play.Flag(70));
		Play.Do("click MISKA");
		Assert.True(Play.Until(() => Application.loadedLevelName == "00MainMenu" && Play.Shown("MiniGamesScreen"), 10));
		Assert.Equal(MiniGameReturnFlag.Success, Play.Game.minigameReturnFlag);
	}

	[Fact]
	public void Job30_ThreeMosquitoBitesLose()
	{
		Play.Start();
		Play.Do("load minigame_tester", "wait 1.5", "button 002orzechy");
		Assert.True(Attached());
		for (int bite = 1; bite <= 3; bite++)
		{
			// The bear walks to where the mosquito is and waits for it to come round again.
			Play.Do("clickat Komar1 0 0");
			Assert.True(Play.Until(() => Play.Find<Orzechy>().failSuma == bite, 8));
			if (bite < 3)
				Assert.True(Attached());
		}
		Assert.True(Play.Until(() => Application.loadedLevelName == "minigame_tester", 10));
		Assert.Equal(MiniGameReturnFlag.Fail, Play.Game.minigameReturnFlag);
		Assert.Equal(3, Play.Flag(24));
	}
}
