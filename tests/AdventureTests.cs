using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Jobs 13-27: the story scenes, played from a new game in slot "Motyl" (slot 2). Only scenes 30
/// (intro), 2 (ciocia) and 11 (wydra) have dialogs in this build; a tester reaches 2 and 11 with the
/// host's "scene ID", as a dialog's SetLocationCutscene would.
/// </summary>
public class AdventureTests
{
	/// <summary>A new game, then the given story scene, faded in with its bar shown.</summary>
	static void NewGameIn(int sceneId, params string[] before)
	{
		Play.Start();
		Play.Do("click Play", "wait 1.5", "click Motyl", "wait 2");
		Play.Do(before);
		// Coming from the intro the bar shows 4.5 s after the fade-in.
		Play.Do("scene " + sceneId, "wait 6.5");
	}

	static AdventureNPC Hero
	{
		get { return Play.Game.Hero; }
	}

	static CutsceneManager Cutscenes
	{
		get { return CutsceneManager.Instance; }
	}

	static float Distance(Vector3 a, string marker)
	{
		Vector3 b = GameObject.Find(marker).transform.position;
		return new Vector2(a.x - b.x, a.z - b.z).magnitude;
	}

	/// <summary>The location a slot's save file holds (after its signature, version and time).</summary>
	static int SavedLocation(int slot)
	{
		return System.BitConverter.ToInt32(File.ReadAllBytes(Play.SaveFile(slot)), 16);
	}

	static bool Speaking(string clip)
	{
		return Object.FindObjectsOfType(typeof(SoundPlayer)).Cast<SoundPlayer>()
			.Any(p => p.isPlaying() && p.audio.clip != null && p.audio.clip.name == clip);
	}

	[Fact]
	public void Job13_IntroPlaysItsDialogAndSkipGoesToScene1()
	{
		Play.Start();
		Play.NewGame("Motyl");
		Play.Do("wait 1");
		Assert.Equal("00_intro", Application.loadedLevelName);
		Assert.True(Cutscenes.IsCutscenePlaying(364));
		Play.Do("click IntroTlo", "click IntroPomin", "wait 2.5");
		Assert.Equal("01intro", Application.loadedLevelName);
		Assert.Equal(1, Play.Flag(5));
		Assert.Equal(30, Play.Flag(6));
	}

	[Fact]
	public void Job14_EnteringByExit1WalksInSavesAndShowsTheBar()
	{
		NewGameIn(2, "flag 7 1");
		BaseAdventureScene scene = Play.Game.CurrentScene;
		Assert.Equal("02ciocia", Application.loadedLevelName);
		Assert.NotNull(Play.Game.FindItem<AdventureNPC>(3));
		Assert.NotNull(Play.Game.FindItem<AdventureObject>(42));
		Assert.NotNull(Cutscenes.FindCutscene(113));
		Assert.True(Distance(Hero.transform.position, "WYWE1_talk") < 1.5f);
		Assert.Equal(0, Play.Flag(7));
		Assert.Equal(2, SavedLocation(2));
		Assert.Equal(AdventureUI.AdventureUIState.shown, scene.adventureUI.currentUIState);
		Assert.Same(scene.inGameCameraData, TraceCollider.Instance.cameras);
	}

	[Fact]
	public void Job15_ClickingTheGroundWalksAndADoubleClickRuns()
	{
		NewGameIn(2);
		Play.Do("click Sciezka2");
		Assert.True(Hero.navAgent.hasPath);
		// ScaleNPC's 0.8 times the walk clip's 12 caps the agent's speed.
		Assert.Equal(9.6f, Hero.navAgent.speed, 3);
		Play.Do("wait 1.5");
		// The click hits the walk area's middle.
		Assert.True(Vector3.Distance(new Vector3(10, 0, 10), Hero.transform.position) < 0.2f);
		Play.Do("click Sciezka1", "click Sciezka1");
		Assert.Equal(14.4f, Hero.navAgent.speed, 3);
		Play.Do("wait 1.5");
		Assert.True(Vector3.Distance(new Vector3(-10, 0, 10), Hero.transform.position) < 0.2f);
	}

	[Fact]
	public void Job16_ClickingTheAuntWalksToHerAndHerDialogPlays()
	{
		NewGameIn(2);
		// The hero walks to the aunt's talk point, turns to her, and after half a second she speaks.
		Play.Do("click CHCH_skin", "wait 3.25");
		Assert.True(Distance(Hero.transform.position, "CHCH_talk") < 1.5f);
		Assert.True(Cutscenes.IsCutscenePlaying(113));
		Assert.True(Speaking("30"));
		Play.Do("wait 6");
		Assert.False(Cutscenes.IsCutscenePlaying(113));
		Assert.Equal(1, Play.Flag(9));
		Assert.Equal(5, Play.Flag(17));
		Assert.Contains(42, Play.Game.Inventory);
	}

	[Fact]
	public void Job17_DotsSkipALineAndAClickBreaksTheWalkToAnExit()
	{
		// Dialog skip is an option, locked until the game is finished (or the flowers are tapped).
		Play.Start();
		Play.Do("click Kwiat1", "click Kwiat2", "click Kwiat3", "wait 0.5", "click Options", "wait 1.2", "click DialogSkip",
			"click OptionsBack", "wait 1.2", "click Play", "wait 1.5", "click Motyl", "wait 2", "scene 2", "wait 6.5");
		Play.Do("click CHCH_skin", "wait 3.25");
		RootCutscene dialog = Cutscenes.FindCutscene(113);
		Assert.True(Play.Game.CurrentScene.adventureUI.dotsActive);
		Assert.True(dialog.FindCutscene(1).IsPlaying);
		Play.Do("click Kropki");
		Assert.False(dialog.FindCutscene(1).IsPlaying);
		Assert.True(dialog.FindCutscene(2).IsPlaying);

		// The exit is a breakable walk: a click on the ground stops it before the exit area.
		Play.Do("wait 8", "click WYWE1", "wait 2.25");
		Assert.True(Cutscenes.IsCutscenePlaying(233));
		Play.Do("click Sciezka2", "wait 2");
		Assert.False(Cutscenes.IsCutscenePlaying(233));
		Assert.Equal("02ciocia", Application.loadedLevelName);
		Assert.True(Hero.transform.position.x > 0);
	}

	[Fact]
	public void Job18_WalkingIntoTheTriggerPlaysItsRemark()
	{
		NewGameIn(11);
		Play.Do("clickat Wyzwalacz 0 0", "wait 2");
		Assert.True(Cutscenes.IsCutscenePlaying(381));
		Assert.False(Hero.navAgent.hasPath);
		Assert.True(GameObject.Find("Wyzwalacz").collider.bounds.Contains(Hero.transform.position));
	}

	[Fact]
	public void Job20_AnExitWalksOutAndLoadsTheNextScene()
	{
		NewGameIn(2);
		Play.Do("click WYWE1", "wait 4");
		Assert.Equal("01intro", Application.loadedLevelName);
		Assert.Equal(1, Play.Flag(5));
		Assert.Equal(2, Play.Flag(6));
		Assert.Equal(1, Play.Flag(7));
	}

	[Fact]
	public void Job19_APickedItemGoesToTheInventoryAndItsSlotShowsItsPreview()
	{
		NewGameIn(2);
		Play.Do("click KOSZ", "wait 4.5");
		Inventory inventory = Play.Find<Inventory>();
		Assert.Equal(new[] { 42 }, Play.Game.Inventory);
		Assert.Equal(1, Play.Flag(9));
		Assert.False(Play.Game.FindItem<AdventureObject>(42).IsVisible());
		Assert.True(Play.Shown("Slot0"));
		Assert.False(inventory.previewActive);

		Play.Do("click Slot0", "wait 1");
		Assert.True(inventory.previewActive);
		Assert.True(Play.Shown("PodgladTlo"));
		Assert.True(Cutscenes.IsCutscenePlaying(315));
		Assert.Same(Play.Game.CurrentScene.pauseCameraData, TraceCollider.Instance.cameras);
		Play.Do("click PodgladTlo", "wait 1");
		Assert.False(inventory.previewActive);
		Assert.True(Play.Shown("Slot0"));
		Assert.Same(Play.Game.CurrentScene.inGameCameraData, TraceCollider.Instance.cameras);
	}

	[Fact]
	public void Job19_HandingTheHelmetToTheOtterDropsItAndTheNextItemSlidesLeft()
	{
		// The helmet and the juice picked up in the otter's scene, as a dialog's pick-up step does.
		NewGameIn(11, "flag 14 1");
		Inventory inventory = Play.Find<Inventory>();
		Play.Do("item 55");
		Assert.True(Play.Until(() => !inventory.previewActive, 5));
		Play.Do("item 72");
		Assert.True(Play.Until(() => !inventory.previewActive, 5));
		Assert.Equal(new[] { 55, 72 }, Play.Game.Inventory);
		// The otter's talk (145) plays "Mamy HELM" (144), which queues the drop (97).
		Play.Do("click WYDRA_skin");
		Assert.True(Play.Until(() => !Play.Game.Inventory.Contains(55), 6));
		Assert.Equal(new[] { 72 }, Play.Game.Inventory);
		Assert.Equal(Inventory.State.droping, inventory.currState);
		Assert.True(Play.Shown("Podglad"));
		// The juice slides into the helmet's slot (DropEnd), the preview fades out (FaddingEnd).
		Play.Do("wait 3.25");
		Assert.Equal("SOK_INV", inventory.slotIcon[0].name);
		Assert.True(inventory.slot[0].active);
		Assert.False(inventory.slot[1].active);
		Assert.False(Play.Shown("Podglad"));
		Assert.Equal(Inventory.State.none, inventory.currState);
		// Dialog 144 ends with the walk out through the second exit.
		Assert.True(Play.Until(() => Application.loadedLevelName != "11wydra", 15));
	}

	[Fact]
	public void Job19_AnItemSlidingIntoTheBasketsSlotShowsItsIcon()
	{
		NewGameIn(11, "flag 14 1");
		Inventory inventory = Play.Find<Inventory>();
		Play.Do("item 55");
		Assert.True(Play.Until(() => !inventory.previewActive, 5));
		// The basket from scene 2, taken as a pick-up step takes it.
		Play.Game.PickupItem(42);
		inventory.AddItem(42);
		Assert.True(Play.Until(() => !inventory.previewActive, 5));
		Play.Do("item 72");
		Assert.True(Play.Until(() => !inventory.previewActive, 5));
		// The helmet goes to the otter; the basket slides into slot 0 and the juice into slot 1.
		Play.Do("click WYDRA_skin");
		Assert.True(Play.Until(() => !Play.Game.Inventory.Contains(55), 6));
		Play.Do("wait 3.25");
		Assert.Equal(new[] { 42, 72 }, Play.Game.Inventory);
		Assert.Equal("SOK_INV", inventory.slotIcon[1].name);
		Assert.True(inventory.slotIcon[1].renderer.enabled);
	}

	[Fact]
	public void Job25_EndGameMarksTheGameFinishedAndClearsTheSlot()
	{
		Play.Start();
		Play.NewGame("Motyl");
		// The final dialog is story content this build does not hold: the host plays its EndGame step.
		Play.Do("endgame", "wait 0.5");
		Assert.Equal(1, PlayerPrefs.GetInt("finished"));
		Assert.Equal(-1, PlayerPrefs.GetInt("Slot2"));
		Play.Restart();
		Assert.True(Play.Shown("MiniGames"));
		Assert.False(Play.Shown("MiniGamesBlock"));
	}

	[Fact]
	public void Job21_PausePopupSetsSubtitlesAndMusicAndResumes()
	{
		NewGameIn(2);
		Play.Do("click Pauza", "wait 1");
		Assert.True(Play.Shown("OknoPauzy"));
		Assert.Equal(0f, Time.timeScale);
		Assert.False(Play.Game.SubtitlesEnabled);
		Play.Do("click Napisy", "drag Muzyka -200 0", "wait 0.5");
		Assert.True(Play.Game.SubtitlesEnabled);
		Assert.Equal(0f, SoundSystem.Instance.MusicVolume);
		Play.Do("click Graj", "wait 1.5");
		Assert.False(Play.Shown("OknoPauzy"));
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(1, PlayerPrefs.GetInt("Subtitles"));
		Assert.Same(Play.Game.CurrentScene.inGameCameraData, TraceCollider.Instance.cameras);
		// Resumed, Escape opens the popup again.
		Play.Do("key Escape", "wait 1");
		Assert.True(Play.Shown("OknoPauzy"));
	}

	[Fact]
	public void Job22_ExitToTheMenuSavesAndContinueRestoresTheScene()
	{
		NewGameIn(2);
		Play.Do("click KOSZ", "wait 4.5");
		Vector3 at = Hero.transform.position;
		// No first: the popup shown again answers Yes once, so the game leaves once.
		Play.Do("click Pauza", "wait 1", "click Wyjdz", "wait 1", "click Nie", "wait 2");
		Play.Do("click Wyjdz", "wait 1", "click Tak", "wait 3");
		Assert.Equal("00MainMenu", Application.loadedLevelName);
		Assert.Single(EnginePlayer.LogLines, l => l == "[AdventureManager] ChangeScene 666");
		Assert.Equal(2, SavedLocation(2));
		Assert.True(new FileInfo(Path.Combine(Play.Data, "screenSave2.png")).Length > 0);
		Play.Do("click Play", "wait 1.5", "click Motyl", "wait 3");
		Assert.Equal("02ciocia", Application.loadedLevelName);
		Assert.Equal(1, Play.Flag(4));
		Assert.Equal(new[] { 42 }, Play.Game.Inventory);
		Assert.Equal(1, Play.Flag(9));
		Assert.True(Vector3.Distance(at, Hero.transform.position) < 0.01f);
	}

	[Fact]
	public void Job23_TheMapOpensZoomsAndShowsWhereTheHeroIs()
	{
		// The map button shows once the map icon flag is set.
		NewGameIn(2, "flag 21 1");
		InventoryMap map = Play.Find<InventoryMap>();
		Play.Do("click MapaPrzycisk", "wait 1");
		Assert.True(map.mapaAktywna);
		Assert.Equal(0f, Time.timeScale);
		// The bear's head stands on place 2 (scene 2), lowered by 0.7 and brought forward by 6.
		Assert.Equal(map.pozycja[1].transform.localPosition - new Vector3(0, 0.7f, 6), map.misPosition.transform.localPosition);
		Play.Do("click Mapa", "wait 1.5");
		Assert.Equal(new Vector3(1.75f, 1.75f, 1.75f), map.mapZoom.transform.localScale);
		// Zoomed in, the X hides; a second tap zooms out and brings it back.
		Play.Do("click Mapa", "wait 1.5", "click MapaZamknij", "wait 1");
		Assert.False(map.mapaAktywna);
		Assert.Equal(-48f, map.transform.localPosition.y);
		Assert.Equal(1f, Time.timeScale);
		Assert.Same(Play.Game.CurrentScene.inGameCameraData, TraceCollider.Instance.cameras);
	}

	[Fact]
	public void Job24_SkipTutorialPlaysTheSkipDialog()
	{
		NewGameIn(2);
		Play.Do("click PominTutorial", "wait 1", "click PominNie", "wait 1.5");
		Assert.False(Play.Shown("PominTak"));
		Play.Do("click PominTutorial", "wait 1");
		Assert.True(Play.Shown("PominTak"));
		Play.Do("click PominTak", "wait 1");
		Assert.True(Cutscenes.IsCutscenePlaying(367));
		Assert.Equal(2, Play.Flag(19));
		Assert.False(Play.Shown("PominTutorial"));
		Assert.Equal(1f, Time.timeScale);
		// The No before left no second handler: Yes ran once, so the skip dialog plays through.
		Assert.True(Play.Until(() => !Cutscenes.IsCutscenePlaying(367), 15));
		Assert.NotEqual(0, Play.Flag(10));
		Assert.NotEqual(0, Play.Flag(72));
	}

	[Fact]
	public void Job26_TheDoorOpensAndStaysOpenAfterTheSceneReloads()
	{
		NewGameIn(2);
		Play.Do("click Drzwi", "wait 1");
		Assert.Equal(1, Play.Flag(97));
		Assert.Equal(2f, GameObject.Find("Drzwi").transform.localPosition.x);
		Play.Do("scene 2", "wait 2");
		Assert.Equal(2f, GameObject.Find("Drzwi").transform.localPosition.x);
		Play.Do("wait 1", "click Drzwi", "wait 1");
		Assert.Equal(0, Play.Flag(97));
		Assert.Equal(0f, GameObject.Find("Drzwi").transform.localPosition.x);
	}

	[Fact]
	public void Job27_TheAuntsDialogFollowsTheBasketFlagThenPicksARandomLine()
	{
		NewGameIn(2);
		// With no basket (flag 9 == 0) the aunt gives it (113); then her random talk (112).
		Play.Do("click CHCH_skin", "wait 8");
		Assert.Equal(1, Play.Flag(9));
		Assert.False(Play.Game.RandomEnums.ContainsKey(22));
		Play.Do("click CHCH_skin", "wait 1.5");
		Assert.InRange(Play.Flag(22), 1, 4);
		Assert.Equal(1, Enumerable.Range(0, 4).Count(i => Play.Game.RandomEnums[22].Get(i)));
	}
}
