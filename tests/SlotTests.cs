/*
 * Each test starts a fresh player through Play.Start and begins a new game in one named slot with
 * Play.NewGame. The later jobs then call Restart, which keeps the same data folder, so the menu
 * reads what was saved. The checks read the loaded scene, flags, the slot keys in PlayerPrefs, the
 * save file's first bytes and which slot objects are shown.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Jobs 4-7: the Play screen's save slots.</summary>
public class SlotTests
{
	[Fact]
	public void Job04_NewGameInAnEmptySlotLoadsTheIntro()
	{
		Play.Start();
		Play.NewGame("Motyl");
		Assert.Equal("00_intro", Application.loadedLevelName);
		Assert.Equal(30, Play.Flag(5));
		// Choosing Motyl makes slot 2 current, so the Slot2 key and save_02.sav are the ones
		// written.
		Assert.Equal(2, PlayerPrefs.GetInt("CurrentSlot"));
		Assert.Equal(1, PlayerPrefs.GetInt("Slot2"));
		// The first four bytes of the save, one char per byte, are its signature.
		Assert.Equal("ucho", new string(File.ReadAllBytes(Play.SaveFile(2)).Take(4).Select(b => (char)b).ToArray()));
	}

	[Fact]
	public void Job05_ContinueEntersTheSavedSceneWithTheSavedFlags()
	{
		Play.Start();
		Play.NewGame("Slonce");
		// Restart keeps Data, so this new host run sees the save that NewGame wrote.
		Play.Restart();
		Assert.Equal(1, Play.Flag(95));
		Play.Do("click Play", "wait 1.5", "click Slonce", "wait 4");
		Assert.Contains("game loaded from slot 0", EnginePlayer.LogLines);
		Assert.Equal("00_intro", Application.loadedLevelName);
		Assert.Equal(1, Play.Flag(4));
		// The menu's flag 95 = 1 is replaced by the saved game's value.
		Assert.Equal(0, Play.Flag(95));
	}

	[Fact]
	public void Job06_DeleteEmptiesTheSlot()
	{
		Play.Start();
		Play.NewGame("Grzyb");
		Play.Restart();
		Play.Do("click Play", "wait 1.5");
		Assert.True(Play.Shown("GrzybFull"));
		Play.Do("click GrzybDelete", "wait 1", "click DeleteYes", "wait 2");
		// Deleting writes -1 to the key rather than removing it, since a missing key would read 0.
		Assert.Equal(-1, PlayerPrefs.GetInt("Slot1"));
		Assert.True(Play.Shown("GrzybEmpty"));
		Assert.False(Play.Shown("GrzybFull"));
		Assert.False(Play.Shown("DeletePopup"));
	}

	[Fact]
	public void Job07_ScreenshotShowsAndATapHidesIt()
	{
		Play.Start();
		Play.NewGame("Serce");
		// The picture the adventure UI saves with the slot: a PNG header of 64 x 32.
		byte[] png = { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10, 0, 0, 0, 13, (byte)'I', (byte)'H', (byte)'D', (byte)'R', 0, 0, 0, 64, 0, 0, 0, 32 };
		// Written before Restart so that the menu, started again, finds the picture for the Serce
		// slot.
		File.WriteAllBytes(Path.Combine(Play.Data, "screenSave3.png"), png);
		Play.Restart();
		Play.Do("click Play", "wait 1.5", "click SerceImage", "wait 1");
		ScreenPop pop = Play.Find<ScreenPop>();
		Assert.Equal(64, pop.screen.renderer.material.mainTexture.width);
		// While the popup is open, the game is paused at time scale 0; the tap below sets it back
		// to 1.
		Assert.Equal(0f, Time.timeScale);
		Play.Do("click ScreenTap", "wait 1");
		Assert.False(Play.Shown("ScreenPopup"));
		Assert.Equal(1f, Time.timeScale);
	}
}
