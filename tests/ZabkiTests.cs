using UnityEngine;
using Xunit;

/// <summary>Job 29: the frog game (scene 22) from the minigames menu, won and quit.</summary>
public class ZabkiTests
{
	/// <summary>Unlocks the minigames with the flowers and starts the frogs; true once clicks reach the board.</summary>
	static bool StartZabki()
	{
		Play.Start();
		Play.Do("click Kwiat1", "click Kwiat2", "click Kwiat3", "wait 0.5", "click MiniGames", "wait 1.5", "click Zabki");
		return Play.Until(() => Play.Find<mainZabki>() != null && Play.Find<mainZabki>().cameraAttached, 10);
	}

	static Zabka Frog(int id)
	{
		return Play.Find<ZabkiSkrypt>().zabka[id];
	}

	[Fact]
	public void Job29_SixJumpsBringTheFrogsHomeAndWin()
	{
		Assert.True(StartZabki());
		Assert.Equal(22, Play.Game.CurrentScene.sceneID);

		// Three pads away is too far: the frog stays.
		Play.Do("click Zaba1", "click Lisc4", "wait 0.5");
		Assert.Equal(0, Frog(0).posIndex);

		string[][] jumps = {
			new[] { "Zaba2", "Lisc4" }, new[] { "Zaba1", "Lisc2" }, new[] { "Zaba3", "Lisc1" },
			new[] { "Zaba1", "Lisc3" }, new[] { "Zaba1", "Lisc5" }, new[] { "Zaba2", "Lisc3" }
		};
		foreach (string[] j in jumps)
		{
			Zabka z = Frog(j[0][4] - '1');
			Play.Do("click " + j[0], "click " + j[1]);
			Assert.True(Play.Until(() => z.state != Zabka.State.rotating && z.state != Zabka.State.waiting && z.state != Zabka.State.jumping, 3));
			Assert.Equal(j[1][4] - '1', z.posIndex);
		}
		Assert.True(Play.Find<mainZabki>().koniec);

		Assert.True(Play.Until(() => Application.loadedLevelName == "00MainMenu" && Play.Shown("MiniGamesScreen"), 8));
		Assert.Equal(MiniGameReturnFlag.Success, Play.Game.minigameReturnFlag);
	}

	[Fact]
	public void Job29_QuitFromThePauseIsAFail()
	{
		Assert.True(StartZabki());
		Play.Do("click Zaba1", "click Lisc2", "key Escape", "wait 0.5", "click Yes");
		Assert.True(Play.Until(() => Application.loadedLevelName == "00MainMenu" && Play.Shown("MiniGamesScreen"), 8));
		Assert.Equal(MiniGameReturnFlag.Fail, Play.Game.minigameReturnFlag);
	}
}
