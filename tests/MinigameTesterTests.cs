using UnityEngine;
using Xunit;

/// <summary>Job 36: the minigame tester picks a minigame by name and takes it back; its wide button goes to the menu.</summary>
public class MinigameTesterTests
{
	[Fact]
	public void Job36_TheTesterStartsAMinigameByNameAndGetsItBack()
	{
		Play.Start();
		Play.Do("load minigame_tester", "wait 1.5", "button 005rownanie");
		Assert.True(Play.Until(() => Application.loadedLevelName == "005rownanie", 5));
		Assert.Equal(0, Play.Flag(71));
		Assert.Equal(30, Play.Game.FindActor(1).currentSkin);
		Assert.True(Play.Until(() => Play.Find<mainRownanie>().cameraAttached, 5));
		Play.Do("key Escape", "wait 0.5", "click Yes");
		Assert.True(Play.Until(() => Application.loadedLevelName == "minigame_tester", 8));
		Play.Do("button SZEROKI PRZYCISK DO MENU");
		Assert.True(Play.Until(() => Application.loadedLevelName == "00MainMenu", 5));
	}
}
