/*
 * Drives the main menu through the Play host with clicks, keys, drags and waits, then checks shown
 * screens, flags, time scale, options and the engine's quit and URL calls. Each test starts from
 * Play.Start, and the waits let screen switches and fades end before asserting; Job08 relies on
 * Play.Restart keeping what the options screen saved.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Jobs 1-3, 8, 11, 12: the main menu and its screens.</summary>
public class MenuTests
{
	[Fact]
	public void Job01_StartShowsTheMainScreenWithInputOn()
	{
		Play.Start();
		Menu menu = Play.Find<Menu>();
		Assert.True(Play.Shown("MainScreen"));
		Assert.Equal(1, Play.Flag(95));
		// Flag 5 holds 666 in the menu, the same number logged as ChangeScene 666 when a story
		// scene leaves to the menu.
		Assert.Equal(666, Play.Flag(5));
		Assert.Same(menu.inGameCameraData, TraceCollider.Instance.cameras);
	}

	[Fact]
	public void Job02_ButtonsSwitchScreensAndBackReturns()
	{
		Play.Start();
		foreach (string screen in new[] { "Play", "Options", "Credits" })
		{
			Play.Do("click " + screen, "wait 1.2");
			Assert.True(Play.Shown(screen + "Screen"), screen);
			Assert.False(Play.Shown("MainScreen"));
			// Each back button is the screen's name plus "Back"; landing on MenuScreens.Main lets
			// the next loop round start from the main screen.
			Play.Do("click " + screen + "Back", "wait 1.2");
			Assert.True(Play.Shown("MainScreen"));
			Assert.Equal(Menu.MenuScreens.Main, Menu.currentMenuScreen);
		}
	}

	[Fact]
	public void Job03_EscapeOpensExitNoClosesYesQuits()
	{
		Play.Start();
		Play.Do("key Escape", "wait 1");
		Assert.True(Play.Shown("ExitPopup"));
		// The popup stops game time, and ExitNo must put it back to 1.
		Assert.Equal(0f, Time.timeScale);
		Play.Do("click ExitNo", "wait 1.5");
		Assert.False(Play.Shown("ExitPopup"));
		Assert.Equal(1f, Time.timeScale);
		Assert.False(EnginePlayer.QuitCalled);
		Play.Do("click Exit", "wait 1", "click ExitYes", "wait 2");
		Assert.True(EnginePlayer.QuitCalled);
	}

	[Fact]
	public void Job08_OptionsAreKeptAfterARestart()
	{
		Play.Start();
		// A plain click on the music slider hits its middle, so after the restart the volume reads
		// 0.5 and the handle sits at the slider's centre; the 300-pixel left drag pins speech at
		// 0.
		Play.Do("click Options", "wait 1.2", "click MusicSlider", "drag DialogSlider -300 0", "click Subtitles", "click AlwaysRun", "click OptionsBack", "wait 1");
		Play.Restart();
		Play.Do("click Options", "wait 1.2");
		Assert.Equal(0.5f, SoundSystem.Instance.MusicVolume, 2);
		Assert.Equal(0f, SoundSystem.Instance.SpeechVolume);
		Assert.True(Play.Game.SubtitlesEnabled);
		Assert.True(Play.Game.alwaysRun);
		OptionsMenu options = Play.Find<OptionsMenu>();
		Assert.True(options.subtitles.isOn);
		Assert.Equal(options.musicSlider.transform.position.x, options.musicSlider.handle.position.x, 2);
	}

	[Fact]
	public void Job11_CreditsPlaneFollowsADrag()
	{
		Play.Start();
		Play.Do("click Credits", "wait 1.2");
		Transform plane = Play.Find<CreditsMenu>().creditsPlane;
		float y = plane.localPosition.y;
		Play.Do("drag CreditsPlane 0 100");
		// A 100-pixel upward drag must move the plane more than one unit and leave its animation
		// running.
		Assert.True(plane.localPosition.y > y + 1f);
		Assert.True(plane.animation.isPlaying);
	}

	[Fact]
	public void Job12_LinksOpenTheirAddresses()
	{
		Play.Start();
		Play.Do("click Logo", "click Parents", "click Bear", "wait 1", "click Hate");
		Assert.Equal(new[] { "http://games.studio.example", "http://walkthrough.studio.example/games/kayaking/kayak-walkthrough/?lang=en" }, EnginePlayer.OpenedUrls.GetRange(0, 2).ToArray());
		Assert.StartsWith("mailto:support@studio.example?subject=", EnginePlayer.OpenedUrls[2]);
	}
}
