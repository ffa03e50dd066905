using UnityEngine;
using Xunit;

/// <summary>Job 34: the otter and the pump (scene 27), won from the tester and lost from the minigames menu.</summary>
public class PompkaTests
{
	/// <summary>Starts the pump game by those commands and waits until the water takes clicks.</summary>
	static Pompki StartPompka(params string[] route)
	{
		Play.Start();
		Play.Do(route);
		Assert.True(Play.Until(() => Play.Find<Pompki>() != null && Play.Find<Pompki>().COLLISION, 10));
		return Play.Find<Pompki>();
	}

	/// <summary>Sends the otter to the water at that point and waits until it has arrived and turned.</summary>
	static void SwimTo(Wydra wydra, string point)
	{
		Vector3 target = GameObject.Find(point).transform.position;
		Play.Do("clickat " + point + " 0 0");
		Assert.True(Play.Until(() => Vector2.Distance(wydra.transform.position, target) < 0.05f && !wydra.animation.IsPlaying(wydra.zabieranie.name), 4));
	}

	[Fact]
	public void Job34_ThePumpUnderTheTrashAtDno2BroughtUpWins()
	{
		// From the tester, as from a story dialog: the game's flag records the win.
		Pompki pompki = StartPompka("load minigame_tester", "wait 1", "button 006pompka");
		Wydra wydra = pompki.wydra;
		SwimTo(wydra, "Gora1");
		// The first dive takes the trash and shows the pump; it goes back up first.
		SwimTo(wydra, "Dno2");
		Assert.True(pompki.navPoints[9].pompkaRevealed);
		Assert.False(wydra.hasPompka);
		SwimTo(wydra, "Gora1");
		SwimTo(wydra, "Dno2");
		Assert.True(wydra.hasPompka);
		Play.Do("clickat Gora1 0 0");
		Assert.True(Play.Until(() => pompki.koniec, 3));
		Assert.Equal(3, pompki.failCounter);

		Assert.True(Play.Until(() => Application.loadedLevelName == "minigame_tester", 8));
		Assert.Equal(MiniGameReturnFlag.Success, Play.Game.minigameReturnFlag);
		Assert.Equal(2, Play.Flag(28));
	}

	[Fact]
	public void Job34_ThreeFishLose()
	{
		Pompki pompki = StartPompka("click Kwiat1", "click Kwiat2", "click Kwiat3", "wait 0.5", "click MiniGames", "wait 1.5", "click Pompka");
		// The middle fish passes Srodek5 on every length: waiting there meets it.
		for (int lives = 3; lives > 0; lives--)
		{
			Play.Do("clickat Srodek5 0 0");
			Assert.True(Play.Until(() => pompki.failCounter == lives - 1, 6));
			if (lives > 1)
				Assert.True(Play.Until(() => pompki.COLLISION, 6));
		}

		Assert.True(Play.Until(() => Application.loadedLevelName == "00MainMenu" && Play.Shown("MiniGamesScreen"), 8));
		Assert.Equal(MiniGameReturnFlag.Fail, Play.Game.minigameReturnFlag);
	}
}
