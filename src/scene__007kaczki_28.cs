/// <summary>
/// Builds a fixed set of dialog cutscene trees and registers each one with the shared
/// CutsceneManager instance. The static CreateDialogs method does this in one pass. Each tree is a
/// RootCutscene with a numeric id whose children are GroupCutscene steps flagged
/// CutsceneFlags.Blocker, listed in the order they appear. Each node's SetDebugData result is what
/// gets nested or registered. The class has no fields, so calling CreateDialogs again builds fresh
/// trees and hands them to AddCutscene again. Speaking steps bundle a sound, a subtitle, a mouth
/// cue and an item animation that share a step number and a resource number.
/// </summary>
public class scene__007kaczki_28
{
	/// <summary>
	/// Does nothing and holds no state; CreateDialogs is static, so no instance is needed to
	/// register the dialogs.
	/// </summary>
	public scene__007kaczki_28()
	{

	}

	/// <summary>
	/// Creates the dialogs in CutsceneManager.
	/// </summary>
	public static void CreateDialogs()
	{
		// The singleton is read once, so every AddCutscene call below registers into the same
		// manager.
		CutsceneManager manager = CutsceneManager.Instance;
		// One variable is reused for every dialog. Each block assigns a new tree and hands it to
		// AddCutscene before the next assignment, so a block missing its AddCutscene call would
		// leave that tree unregistered.
		RootCutscene rootCutscene = null;

		// Dialogue: 251 (Neutralny dialog)
		rootCutscene = new RootCutscene
		(
			251,
			CutsceneFlags.Default,
			null,
			new GroupCutscene
			(
				Cutscene.IgnoreCutsceneId,
				CutsceneFlags.Blocker,
				null,
				new SetFlagCutscene(AdventureGame.flag_Difficulty, AdventureGame.enum_Difficulty_Easy, SetFlagOperator.Assign)
					.SetDebugData(new CutsceneDebugData(1238, DialogType.Event, "WIZ_SetFlag_Difficulty_=_Easy", EventConstant.SetFlag, "params"))
			)
			.SetDebugData(new CutsceneDebugData(1005, DialogType.Action, "000 - Neutralny dialog: 251", "params"))
		)
		.SetDebugData(new CutsceneDebugData(251, DialogType.Dialog, "000 - Neutralny dialog: 251", "params"));
		// Registers dialog 251, a single blocker step that assigns
		// AdventureGame.enum_Difficulty_Easy to flag_Difficulty. Dialog 374 below builds the same
		// step with the same debug id 1238, which shows that debug ids here are not unique per
		// node.
		manager.AddCutscene(rootCutscene);

		// Dialogue: 255 (Fail MG kaczki)
		rootCutscene = new RootCutscene
		(
			255,
			CutsceneFlags.Default,
			null,
			new GroupCutscene
			(
				Cutscene.IgnoreCutsceneId,
				CutsceneFlags.Blocker,
				null,
				new GroupCutscene
				(
					null,
					new SoundCutscene(1, CutsceneFlags.Default, 493),
					new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 493),
					new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 493),
					new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend,
						new ItemAnimationState("speak_1"),
						new ItemAnimationState("speak_2"),
						new ItemAnimationState("speak_3"),
						new ItemAnimationState("speak_4")
					)
				)
				.SetDebugData(new CutsceneDebugData(1190, DialogType.Event, "(D:255) MIS_1_speak", EventConstant.Speak, "params"))
			)
			.SetDebugData(new CutsceneDebugData(1268, DialogType.Action, "MIS_1", "params")),
			new GroupCutscene
			(
				Cutscene.IgnoreCutsceneId,
				CutsceneFlags.Blocker,
				null,
				new FadeCutscene(Fade.FadeOut).SetDebugData(new CutsceneDebugData(20, DialogType.Event, "Fade wyjscie", EventConstant.Fade, "params")),
				new SetFlagCutscene(AdventureGame.flag_00_MG_kaczki, AdventureGame.enum_00_MG_kaczki_fail1, SetFlagOperator.Assign)
					.SetDebugData(new CutsceneDebugData(1034, DialogType.Event, "WIZ_SetFlag_00 - MG kaczki_=_fail1", EventConstant.SetFlag, "params"))
			)
			.SetDebugData(new CutsceneDebugData(1103, DialogType.Action, "WIZ_SetFlag_00 - MG kaczki_=_fail1", "params")),
			new GroupCutscene
			(
				Cutscene.IgnoreCutsceneId,
				CutsceneFlags.Blocker,
				null,
				new SetLocationCutscene(19).SetDebugData(new CutsceneDebugData(70, DialogType.Event, "Change Scene 19", EventConstant.ChangeScene, "params"))
			)
			.SetDebugData(new CutsceneDebugData(1050, DialogType.Action, "Change Scene 19", "params"))
		)
		.SetDebugData(new CutsceneDebugData(255, DialogType.Dialog, "Fail MG kaczki", "params"));
		// Registers dialog 255, which runs three blocker steps in order. First is a speaking step
		// whose sound, subtitle, mouth and animation all take step number 1 and resource number
		// 493, with a blend of four speak states. Second is a fade out plus the assignment of
		// enum_00_MG_kaczki_fail1 to flag_00_MG_kaczki. Last is SetLocationCutscene(19). Because
		// the flag is assigned in the step before the location change, the flag already holds its
		// new value when the scene switches.
		manager.AddCutscene(rootCutscene);

		// Dialogue: 220 (Success)
		rootCutscene = new RootCutscene
		(
			220,
			CutsceneFlags.Default,
			null,
			new GroupCutscene
			(
				Cutscene.IgnoreCutsceneId,
				CutsceneFlags.Blocker,
				null,
				new FadeCutscene(Fade.FadeOut).SetDebugData(new CutsceneDebugData(20, DialogType.Event, "Fade wyjscie", EventConstant.Fade, "params")),
				new SetFlagCutscene(AdventureGame.flag_00_MG_kaczki, AdventureGame.enum_00_MG_kaczki_sukces, SetFlagOperator.Assign)
					.SetDebugData(new CutsceneDebugData(1033, DialogType.Event, "WIZ_SetFlag_00 - MG kaczki_=_sukces", EventConstant.SetFlag, "params"))
			)
			.SetDebugData(new CutsceneDebugData(1062, DialogType.Action, "WIZ_SetFlag_00 - MG kaczki_=_sukces", "params")),
			new GroupCutscene
			(
				Cutscene.IgnoreCutsceneId,
				CutsceneFlags.Blocker,
				null,
				new SetLocationCutscene(20).SetDebugData(new CutsceneDebugData(71, DialogType.Event, "Change Scene 20", EventConstant.ChangeScene, "params"))
			)
			.SetDebugData(new CutsceneDebugData(1048, DialogType.Action, "Change Scene 20", "params"))
		)
		.SetDebugData(new CutsceneDebugData(220, DialogType.Dialog, "Sukces MG Kaczki", "params"));
		// Registers dialog 220, which has the same shape as the last two steps of 255 but has no
		// speaking step. It fades out and assigns enum_00_MG_kaczki_sukces to the same flag, then
		// moves to location 20 instead of 19. The fade node reuses debug id 20 from dialog 255.
		manager.AddCutscene(rootCutscene);

		// Dialogue: 174 (Skip dialog)
		rootCutscene = new RootCutscene
		(
			174,
			CutsceneFlags.Default,
			null,
			new GroupCutscene
			(
				Cutscene.IgnoreCutsceneId,
				CutsceneFlags.Blocker,
				null,
				new SaveCutscene("false")
					.SetDebugData(new CutsceneDebugData(1, DialogType.Event, "Save game", EventConstant.SaveGame, "params"))
			)
			.SetDebugData(new CutsceneDebugData(1068, DialogType.Action, "Save game", "params"))
		)
		.SetDebugData(new CutsceneDebugData(174, DialogType.Dialog, "Skip dialog - przejscie do menu", "params"));
		// Registers dialog 174, a single SaveCutscene step. Its argument is the string "false",
		// not a boolean, so whatever reads it receives text.
		manager.AddCutscene(rootCutscene);

		// Dialogue: 305
		rootCutscene = new RootCutscene
		(
			305,
			CutsceneFlags.Default,
			null,
			new GroupCutscene
			(
				Cutscene.IgnoreCutsceneId,
				CutsceneFlags.Blocker,
				null,
				new NPC_SetSkin(1, 1)
					.SetDebugData(new CutsceneDebugData(83, DialogType.Event, "Change skin MIS w kajaku", EventConstant.ChangeSkin, "params"))
			)
			.SetDebugData(new CutsceneDebugData(1319, DialogType.Action, "Change skin MIS w kajaku", "params"))
		)
		.SetDebugData(new CutsceneDebugData(305, DialogType.Dialog, "Change skin MIS w kajaku", "params"));
		// Registers dialog 305, a single NPC_SetSkin(1, 1) step with no speech or flag change.
		manager.AddCutscene(rootCutscene);

		// Dialogue: 296 (Intro)
		rootCutscene = new RootCutscene
		(
			296,
			CutsceneFlags.Default,
			null,
			new GroupCutscene
			(
				Cutscene.IgnoreCutsceneId,
				CutsceneFlags.Blocker,
				null,
				new GroupCutscene
				(
					null,
					new SoundCutscene(1, CutsceneFlags.Default, 489),
					new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 489),
					new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, 489),
					new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, ItemAnimationMode.Play,
						new ItemAnimationState("speak")
					)
				)
				.SetDebugData(new CutsceneDebugData(1186, DialogType.Event, "(D:296) Lektor_1_speak", EventConstant.Speak, "params"))
			)
			.SetDebugData(new CutsceneDebugData(1264, DialogType.Action, "Lektor_1", "params")),
			new GroupCutscene
			(
				Cutscene.IgnoreCutsceneId,
				CutsceneFlags.Blocker,
				null,
				new GroupCutscene
				(
					null,
					new SoundCutscene(2, CutsceneFlags.Default, 1124),
					new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1124),
					new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, 1124),
					new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, ItemAnimationMode.Play,
						new ItemAnimationState("speak")
					)
				)
				.SetDebugData(new CutsceneDebugData(1581, DialogType.Event, "(D:296) Lektor_1_speak", EventConstant.Speak, "params"))
			)
			.SetDebugData(new CutsceneDebugData(1737, DialogType.Action, "Lektor_1", "params")),
			new GroupCutscene
			(
				Cutscene.IgnoreCutsceneId,
				CutsceneFlags.Blocker,
				null,
				new GroupCutscene
				(
					null,
					new SoundCutscene(3, CutsceneFlags.Default, 1125),
					new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1125),
					new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, 1125),
					new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, ItemAnimationMode.Play,
						new ItemAnimationState("speak")
					)
				)
				.SetDebugData(new CutsceneDebugData(1582, DialogType.Event, "(D:296) Lektor_1_speak", EventConstant.Speak, "params"))
			)
			.SetDebugData(new CutsceneDebugData(1738, DialogType.Action, "Lektor_1", "params"))
		)
		.SetDebugData(new CutsceneDebugData(296, DialogType.Dialog, "Intro MG kaczki", "params"));
		// Registers dialog 296, which has three speaking steps numbered 1, 2 and 3. They use
		// resource numbers 489, 1124 and 1125. For example, the second step passes 2 as its step
		// number and 1124 as its resource number to the sound, subtitle, mouth and animation nodes
		// alike. Unlike 255 and 298, the mouth and animation here take 25 rather than 1, and they
		// use ItemAnimationMode.Play with a single "speak" state instead of a blend of four.
		manager.AddCutscene(rootCutscene);

		// Dialogue: 297 (Replay)
		rootCutscene = new RootCutscene
		(
			297,
			CutsceneFlags.Default,
			null,
			new GroupCutscene
			(
				Cutscene.IgnoreCutsceneId,
				CutsceneFlags.Blocker,
				null,
				new GroupCutscene
				(
					null,
					new SoundCutscene(1, CutsceneFlags.Default, 490),
					new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 490),
					new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, 490),
					new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, ItemAnimationMode.Play,
						new ItemAnimationState("speak")
					)
				)
				.SetDebugData(new CutsceneDebugData(1187, DialogType.Event, "(D:297) Lektor_1_speak", EventConstant.Speak, "params"))
			)
			.SetDebugData(new CutsceneDebugData(1265, DialogType.Action, "Lektor_1", "params"))
		)
		.SetDebugData(new CutsceneDebugData(297, DialogType.Dialog, "Replay MG kaczki", "params"));
		// Registers dialog 297, a single speaking step built like one step of 296: step number 1,
		// resource 490, argument 25 and a single "speak" state played.
		manager.AddCutscene(rootCutscene);

		// Dialogue: 298 (Teksty)
		rootCutscene = new RootCutscene
		(
			298,
			CutsceneFlags.Default,
			null,
			new GroupCutscene
			(
				Cutscene.IgnoreCutsceneId,
				CutsceneFlags.Blocker,
				null,
				new GroupCutscene
				(
					null,
					new SoundCutscene(1, CutsceneFlags.Default, 491),
					new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 491),
					new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 491),
					new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend,
						new ItemAnimationState("speak_1"),
						new ItemAnimationState("speak_2"),
						new ItemAnimationState("speak_3"),
						new ItemAnimationState("speak_4")
					)
				)
				.SetDebugData(new CutsceneDebugData(1188, DialogType.Event, "(D:220) MIS_1_speak", EventConstant.Speak, "params"))
			)
			.SetDebugData(new CutsceneDebugData(1266, DialogType.Action, "MIS_1", "params")),
			new GroupCutscene
			(
				Cutscene.IgnoreCutsceneId,
				CutsceneFlags.Blocker,
				null,
				new GroupCutscene
				(
					null,
					new SoundCutscene(2, CutsceneFlags.Default, 492),
					new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 492),
					new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 492),
					new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend,
						new ItemAnimationState("speak_1"),
						new ItemAnimationState("speak_2"),
						new ItemAnimationState("speak_3"),
						new ItemAnimationState("speak_4")
					)
				)
				.SetDebugData(new CutsceneDebugData(1189, DialogType.Event, "(D:298) MIS_1_speak", EventConstant.Speak, "params"))
			)
			.SetDebugData(new CutsceneDebugData(1267, DialogType.Action, "MIS_1", "params")),
			new GroupCutscene
			(
				Cutscene.IgnoreCutsceneId,
				CutsceneFlags.Blocker,
				null,
				new GroupCutscene
				(
					null,
					new SoundCutscene(3, CutsceneFlags.Default, 494),
					new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 494),
					new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 494),
					new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend,
						new ItemAnimationState("speak_1"),
						new ItemAnimationState("speak_2"),
						new ItemAnimationState("speak_3"),
						new ItemAnimationState("speak_4")
					)
				)
				.SetDebugData(new CutsceneDebugData(1191, DialogType.Event, "(D:298) MIS_1_speak", EventConstant.Speak, "params"))
			)
			.SetDebugData(new CutsceneDebugData(1269, DialogType.Action, "MIS_1", "params")),
			new GroupCutscene
			(
				Cutscene.IgnoreCutsceneId,
				CutsceneFlags.Blocker,
				null,
				new GroupCutscene
				(
					null,
					new SoundCutscene(4, CutsceneFlags.Default, 495),
					new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 495),
					new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 495),
					new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend,
						new ItemAnimationState("speak_1"),
						new ItemAnimationState("speak_2"),
						new ItemAnimationState("speak_3"),
						new ItemAnimationState("speak_4")
					)
				)
				.SetDebugData(new CutsceneDebugData(1192, DialogType.Event, "(D:298) MIS_1_speak", EventConstant.Speak, "params"))
			)
			.SetDebugData(new CutsceneDebugData(1270, DialogType.Action, "MIS_1", "params"))
		)
		.SetDebugData(new CutsceneDebugData(298, DialogType.Dialog, "Teksty Uszatka", "params"));
		// Registers dialog 298, which has four speaking steps numbered 1 to 4 with resource
		// numbers 491, 492, 494 and 495. Resource 493 is the one used by dialog 255. Each step
		// keeps its step number and resource number identical across its sound, subtitle, mouth
		// and animation nodes, so changing one of them means changing all four. All four steps
		// blend the speak_1 to speak_4 states with argument 1.
		manager.AddCutscene(rootCutscene);

		// Dialogue: 374
		rootCutscene = new RootCutscene
		(
			374,
			CutsceneFlags.Default,
			null,
			new GroupCutscene
			(
				Cutscene.IgnoreCutsceneId,
				CutsceneFlags.Blocker,
				null,
				new SetFlagCutscene(AdventureGame.flag_Difficulty, AdventureGame.enum_Difficulty_Easy, SetFlagOperator.Assign)
					.SetDebugData(new CutsceneDebugData(1238, DialogType.Event, "WIZ_SetFlag_Difficulty_=_Easy", EventConstant.SetFlag, "params"))
			)
			.SetDebugData(new CutsceneDebugData(1549, DialogType.Action, "Neutralny", "params"))
		)
		.SetDebugData(new CutsceneDebugData(374, DialogType.Dialog, "Strzalka Kaczki", "params"));
		// Registers dialog 374, the last tree built here. Its only step assigns Easy to
		// flag_Difficulty exactly as dialog 251 does; only the root id and the action and dialog
		// debug labels differ.
		manager.AddCutscene(rootCutscene);
	}
}
