using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules the jobs rest on (input, sound, data, cutscenes), each through the game's code in a
/// scene the host built. Frames are stepped without the host's real-time pacing where nothing
/// waits on the clock.
/// </summary>
public class RulesTests
{
	/// <summary>A story scene opened from the menu, entered and faded in.</summary>
	static void StoryScene(string name)
	{
		Play.Start();
		Play.Do("load " + name);
		EnginePlayer.Run(8f);
	}

	static CutsceneManager Cutscenes
	{
		get { return CutsceneManager.Instance; }
	}

	/// <summary>Frames until the condition holds, at most that many seconds; false if it never did.</summary>
	static bool StepUntil(Func<bool> done, float seconds)
	{
		for (float t = 0; t < seconds && !done(); t += EnginePlayer.FrameTime)
			EnginePlayer.Step();
		return done();
	}

	static void Mouse(Vector3 at, bool down)
	{
		EnginePlayer.SetMouse(at, down);
		EnginePlayer.Step();
	}

	[Fact]
	public void Input_APressAndReleaseReachTheColliderInOrderWithDoubleClickDragAndNoCameras()
	{
		Play.Start();
		BrodcastCollider block = GameObject.Find("MiniGamesBlock").GetComponent<BrodcastCollider>();
		List<InputPhase> phases = new List<InputPhase>();
		List<bool> doubleClicks = new List<bool>();
		List<Vector3> drags = new List<Vector3>();
		block.Input += (phase, sender) => {
			phases.Add(phase);
			if (phase == InputPhase.InputBegan)
				doubleClicks.Add(sender.isDoubleClick);
		};
		block.DragInput += point => drags.Add(point);
		Camera cam = Camera.main;
		Vector3 at = cam.WorldToScreenPoint(block.collider.bounds.center);
		at.z = 0;

		// A click, a second one two frames later (a double click), a third after half a second.
		Mouse(at, true);
		Mouse(at, false);
		Mouse(at, true);
		Mouse(at, false);
		EnginePlayer.Run(0.5f);
		Mouse(at, true);
		Mouse(at, false);
		Assert.Equal(new[] { InputPhase.InputBegan, InputPhase.InputEnded, InputPhase.InputBegan, InputPhase.InputEnded, InputPhase.InputBegan, InputPhase.InputEnded }, phases);
		Assert.Equal(new[] { false, true, false }, doubleClicks);
		Assert.Empty(drags);

		// Held and moved 48 pixels right: world points in the pressed point's plane, 48 pixels apart.
		Mouse(at, true);
		Mouse(at, true);
		Mouse(at + new Vector3(48, 0, 0), true);
		Mouse(at + new Vector3(48, 0, 0), false);
		Assert.Equal(2, drags.Count);
		Assert.Equal(block.collider.bounds.center.x, drags[0].x, 3);
		Assert.Equal(block.collider.bounds.center.y, drags[0].y, 3);
		Assert.Equal(48 * 2 * cam.orthographicSize / Screen.height, drags[1].x - drags[0].x, 3);

		// With no cameras nothing is raised.
		int raised = phases.Count;
		TraceCollider.Instance.cameras = TraceCollider.NullCameraData;
		Mouse(at, true);
		Mouse(at, false);
		Assert.Equal(raised, phases.Count);
	}

	[Fact]
	public void Sound_ASpeechEndsAfterItsClipAndHidesItsSubtitle_DeletingASlotDropsItsVolumes()
	{
		StoryScene("02ciocia");
		AdventureManager game = Play.Game;
		SubtitlesUI subtitles = game.CurrentScene.subtitlesUI;
		game.SubtitlesEnabled = true;
		// The data holds no subtitle texts; this line gets one.
		game.FindSpeech(30).subtitle = "Kosz dla ciebie";
		bool finished = false;
		SoundPlayer player = game.PlaySpeech(30);
		player.Finished += p => finished = true;
		Assert.True(game.IsSpeechPlaying);
		Assert.False(subtitles.hiden);
		// The clip (a placeholder) lasts 1 s.
		EnginePlayer.Run(0.8f);
		Assert.False(finished);
		Assert.False(subtitles.hiden);
		EnginePlayer.Run(0.4f);
		Assert.True(finished);
		Assert.True(subtitles.hiden);
		Assert.False(game.IsSpeechPlaying);

		// The slot's own volume is read before the menu's; deleting the slot drops it.
		int slot = game.saveSlot;
		SoundSystem sound = SoundSystem.Instance;
		sound.MusicVolume = 0.25f;
		sound.CommitPrefs();
		sound.MusicVolume = 1f;
		sound.LoadPrefs();
		Assert.Equal(0.25f, sound.MusicVolume);
		game.DeleteSaveSlot(slot);
		Assert.Equal(-1f, PlayerPrefs.GetFloat(SoundSystem.MUSIC_VOL + slot, -1f));
		Assert.Equal(-1f, PlayerPrefs.GetFloat(SoundSystem.SPEECH_VOL + slot, -1f));
		Assert.Equal(-1f, PlayerPrefs.GetFloat(SoundSystem.SFX_VOL + slot, -1f));
		sound.LoadPrefs();
		Assert.Equal(PlayerPrefs.GetFloat(SoundSystem.MUSIC_VOL, 1f), sound.MusicVolume);
		Assert.NotEqual(0.25f, sound.MusicVolume);
	}

	[Fact]
	public void Sound_AStoryFadeOutThenInBringsTheMasterVolumeBack()
	{
		StoryScene("02ciocia");
		RootCutscene fades = new RootCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, null,
			new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new FadeCutscene(Fade.FadeOut)),
			new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new FadeCutscene(Fade.FadeIn)));
		Cutscenes.InitCutscene(fades);
		Cutscenes.PlayCutscene(fades);
		Assert.True(StepUntil(() => !fades.IsPlaying, 5));
		Assert.Equal(1f, SoundSystem.Instance.MasterVolume);
	}

	[Fact]
	public void Data_FlagsStartFromTheAssetARandomFlagRepeatsNoValueAndAForeignSaveIsRefused()
	{
		Play.Start();
		AdventureManager game = Play.Game;
		using (JsonDocument asset = JsonDocument.Parse(File.ReadAllText(Path.Combine(EnginePlayer.ResourcesFolder, "adventure.json"))))
		{
			foreach (JsonElement flag in asset.RootElement.GetProperty("flags").EnumerateArray())
			{
				int id = flag.GetProperty("id").GetInt32();
				// The menu sets the location (5) and its own flag 95 (job 1).
				if (id != 5 && id != 95)
					Assert.Equal(flag.GetProperty("value").GetInt32(), game.GetFlagValue(id));
			}
		}

		// Flag 22 has the values 1..4: four draws give each once, the fifth starts a new round.
		List<int> drawn = new List<int>();
		for (int i = 0; i < 4; i++)
		{
			game.RandomFlag(22);
			drawn.Add(game.GetFlagValue(22));
		}
		Assert.Equal(new[] { 1, 2, 3, 4 }, drawn.OrderBy(v => v));
		game.RandomFlag(22);
		Assert.Equal(1, Enumerable.Range(0, 4).Count(i => game.RandomEnums[22].Get(i)));

		// A save of scene 2 with the right version but another signature is not loaded.
		Directory.CreateDirectory(Path.GetDirectoryName(Play.SaveFile(0)));
		byte[] save = new byte[64];
		System.Text.Encoding.ASCII.GetBytes("ucha").CopyTo(save, 0);
		save[6] = 1;
		save[16] = 2;
		File.WriteAllBytes(Play.SaveFile(0), save);
		game.LoadGame(0);
		EnginePlayer.Run(2f);
		Assert.Contains("Warning: [LoadGame] Error while loading from slot 0", EnginePlayer.LogLines);
		Assert.Contains(EnginePlayer.LogLines, l => l.Contains("Unknown save game data"));
		Assert.Equal("00MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void Data_ATalkAreaStopsTheHeroWhereHeEntersIt()
	{
		StoryScene("02ciocia");
		AdventureNPC hero = Play.Game.Hero;
		// The aunt's talk point (-16, 20) gets an area, as a scene file may give it: a triangle on the
		// ground whose edge x = -6 crosses the hero's way from (0, 10).
		TriangleArea triangle = new TriangleArea();
		triangle.vertices = new Vector3[] { new Vector3(-6, 0, 8), new Vector3(-6, 0, 22), new Vector3(-20, 0, 15) };
		triangle.triangles = new int[] { 0, 1, 2 };
		TriangleAreaGroup group = new TriangleAreaGroup();
		group.areas = new TriangleArea[] { triangle };
		GameObject.Find("CHCH_talk").AddComponent<TriangleAreaGroupList>().groups = new TriangleAreaGroup[] { group };
		Vector3 from = hero.transform.position;
		Assert.False(triangle.HitTest(from));

		Play.Do("click CHCH_skin");
		Assert.True(StepUntil(() => Cutscenes.IsCutscenePlaying(113), 5));
		Vector3 at = hero.transform.position;
		// He stopped a step inside the edge, far from the talk point, and the dialog came on.
		Assert.True(triangle.HitTest(at));
		Assert.InRange(at.x, -7f, -6f);
		Assert.False(hero.navAgent.hasPath);
	}

	[Fact]
	public void Camera_AnAutoPlaneEndsAtTheScenesRightEdgeAndKeepsItsHeight()
	{
		Play.Start();
		// A scene 80 wide (x -40..40) and a plane 60 wide placed at x 5, y 17: at the scene's right
		// end the plane's right edge meets the scene's, at the height it was placed.
		Transform rig = new GameObject("Rig").transform;
		Camera cam = new GameObject("Cam", typeof(Camera)).camera;
		cam.transform.parent = rig;
		cam.orthographic = true;
		cam.orthographicSize = Camera2D.CameraOrthoSize;
		Transform back = new GameObject("Back", typeof(MeshRenderer)).transform;
		back.parent = rig;
		back.localPosition = new Vector3(0, 15, 50);
		back.renderer.size = new Vector3(80, 30, 0.1f);
		Transform front = new GameObject("Front", typeof(MeshRenderer)).transform;
		front.parent = rig;
		front.localPosition = new Vector3(5, 17, 40);
		front.renderer.size = new Vector3(60, 30, 0.1f);
		Camera2D cam2d = cam.gameObject.AddComponent<Camera2D>();
		cam2d.CameraParent = rig;
		cam2d.Planes = new Camera2D.CameraPlane[] { new Camera2D.CameraPlane(), new Camera2D.CameraPlane() };
		cam2d.Planes[0].plane = back;
		cam2d.Planes[1].plane = front;
		cam2d.Initialize();
		Transform target = new GameObject("Target").transform;
		target.position = new Vector3(100, 15, 0);
		cam2d.SetFollowTarget(target, true);
		Assert.Equal(new Vector3(10, 17, 40), front.localPosition);
	}

	[Fact]
	public void Cutscenes_AGroupPlaysOnlyWhenItsFlagRequirementHolds()
	{
		StoryScene("02ciocia");
		// Root 17 (scene 2's on-load dialog) marks the aunt on the map when flag 78 is still 0.
		Play.Do("flag 78 2");
		Assert.True(Cutscenes.PlayCutsceneCheck(17));
		EnginePlayer.Step();
		Assert.False(Cutscenes.IsCutscenePlaying(17));
		Assert.Equal(2, Play.Flag(78));
		Play.Do("flag 78 0");
		Assert.True(Cutscenes.PlayCutsceneCheck(17));
		EnginePlayer.Step();
		Assert.Equal(AdventureGame.enum_00_MAPA_Gdzie_jest_ciocia_02ciocia, Play.Flag(78));
	}

	[Fact]
	public void Cutscenes_AnAssignWritesItsExpressionOverFlagsAndAMalformedOneLeavesTheFlag()
	{
		StoryScene("02ciocia");
		Play.Do("flag 98 3", "flag 99 4");
		// flag 95 = flag 98 + flag 99 * 2, then "flag 98 +" (one operand short) into the same flag.
		RootCutscene assign = new RootCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, null,
			new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new AssignCutscene(95,
				new ReversePolishNotationToken(98), new ReversePolishNotationToken(TokenType.Flag),
				new ReversePolishNotationToken(99), new ReversePolishNotationToken(TokenType.Flag),
				new ReversePolishNotationToken(2), new ReversePolishNotationToken(TokenType.Multiply),
				new ReversePolishNotationToken(TokenType.Plus))),
			new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new AssignCutscene(95,
				new ReversePolishNotationToken(98), new ReversePolishNotationToken(TokenType.Flag),
				new ReversePolishNotationToken(TokenType.Plus))));
		Cutscenes.InitCutscene(assign);
		Cutscenes.PlayCutscene(assign);
		Assert.True(StepUntil(() => !assign.IsPlaying, 1));
		Assert.Equal(11, Play.Flag(95));
		Assert.Contains("Warning: [AssignCutscene] Evaluate: error while evaluating expression", EnginePlayer.LogLines);
	}

	[Fact]
	public void Cutscenes_AnSFXStepSetsItsItemsStateEachTimeItPlays()
	{
		StoryScene("02ciocia");
		BaseAdventureItem basket = Play.Game.FindItem<BaseAdventureItem>((int)AdventureGame.ActorSymbol.KOSZ);
		RootCutscene hide = new RootCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, null,
			new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new SFXCutscene((int)AdventureGame.ActorSymbol.KOSZ, false)));
		Cutscenes.InitCutscene(hide);
		// Shown again between the runs: the second run hides the basket too.
		for (int run = 0; run < 2; run++)
		{
			basket.SetActiveState(true);
			Cutscenes.PlayCutscene(hide);
			Assert.True(StepUntil(() => !hide.IsPlaying, 1));
			Assert.False(basket.gameObject.active);
		}
	}

	[Fact]
	public void Cutscenes_TheIntroWaitsForItsQueuedDialogThenWalksThePigletToItsMarker()
	{
		Play.Start();
		Play.Do("load 00_intro");
		Assert.True(StepUntil(() => Cutscenes.IsCutscenePlaying(364), 10));
		RootCutscene intro = Cutscenes.FindCutscene(403);
		Assert.True(Cutscenes.IsCutscenePlaying(403));
		AdventureNPC piglet = Play.Game.FindItem<AdventureNPC>(AdventureGame.NPC_PRO);
		Vector3 start = piglet.transform.position;
		Assert.True(StepUntil(() => !Cutscenes.IsCutscenePlaying(364), 60));
		// Root 403's first group waits on dialog 364: the piglet stays until it is over.
		Assert.Equal(start, piglet.transform.position);
		// Then its walk group (NPC_MoveTo the piglet to PRO_start3, the hero to the exit) plays
		// and finishes at the markers while the root goes on to its waits.
		Assert.True(StepUntil(() => intro.cutscenes[1].IsPlaying, 1));
		Assert.True(StepUntil(() => !intro.cutscenes[1].IsPlaying, 6));
		Assert.True(Vector3.Distance(GameObject.Find("PRO_start3").transform.position, piglet.transform.position) < 0.5f);
		Assert.True(Cutscenes.IsCutscenePlaying(403));
	}
}
