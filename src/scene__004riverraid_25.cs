/*
 * Builds cutscene trees for another scene and registers them with CutsceneManager, using the same
 * pattern as the map scene: RootCutscene roots holding Blocker groups, each added right after it
 * is built through the reused cutscene_root variable. The trees cover the neutral difficulty
 * setup, a save, and success and failure endings that each assign the riverraid flag, fade out and
 * move to location 3. Three more trees contain speech only. Speech bundles come in two forms here:
 * Play mode with one "speak" state, and Blend mode listing four states, speak_1 to speak_4.
 */
using System;

#pragma warning disable 612, 618, 414
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

/// <summary>
/// As with the map scene class, there are no fields; only the static CreateDialogs does any work.
/// </summary>
public class scene__004riverraid_25
{
	public scene__004riverraid_25()
	{
	}
	/// <summary>
	/// Registers seven roots, in this order: 251, 171, 217, 228, 286, 287 and 288. Each call builds
	/// new objects and repeats all seven AddCutscene calls.
	/// </summary>
	public static void CreateDialogs()
	{
		var cutsceneManager = CutsceneManager.Instance;
		// The null starting value is never registered, because each AddCutscene call follows an
		// assignment.
		RootCutscene cutscene_root = null;

		// Root 251 is built exactly as in the map scene file, including debug ids 1238 and 1005,
		// so both files register a root with this id.
		cutscene_root = new RootCutscene(
			251,
			CutsceneFlags.Default,
			null,
			new Cutscene[]
			{
				new GroupCutscene(
					Cutscene.IgnoreCutsceneId,
					CutsceneFlags.Blocker,
					null,
					new Cutscene[]
					{
						new SetFlagCutscene(AdventureGame.flag_Difficulty, AdventureGame.enum_Difficulty_Easy, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1238, DialogType.Event, "WIZ_SetFlag_Difficulty_=_Easy", EventConstant.SetFlag, "params")),
					}
				).SetDebugData(new CutsceneDebugData(1005, DialogType.Action, "000 - Neutralny dialog: 251", "params"))
			}
		).SetDebugData<RootCutscene>(new CutsceneDebugData(251, DialogType.Dialog, "000 - Neutralny dialog: 251", "params"));
		// This call must stay directly after the build, because the next statement replaces
		// cutscene_root.
		cutsceneManager.AddCutscene(cutscene_root);


		// Root 171 mirrors the map scene's root 170 but with different ids. It holds one
		// SaveCutscene given "false" and sets no flag and no location.
		cutscene_root = new RootCutscene(
			171,
			CutsceneFlags.Default,
			null,
			new Cutscene[]
			{
				new GroupCutscene(
					Cutscene.IgnoreCutsceneId,
					CutsceneFlags.Blocker,
					null,
					new Cutscene[]
					{
						new SaveCutscene("false").SetDebugData(new CutsceneDebugData(1, DialogType.Event, "Save game", EventConstant.SaveGame, "params")),
					}
				).SetDebugData(new CutsceneDebugData(786, DialogType.Action, "Save game", "params"))
			}
		).SetDebugData<RootCutscene>(new CutsceneDebugData(171, DialogType.Dialog, "Skip dialog - przejscie do menu", "params"));
		cutsceneManager.AddCutscene(cutscene_root);


		// Root 217 runs three Blocker groups in order: a speech bundle; then a fade out followed
		// by assigning sukces to the riverraid flag; then a change to location 3. The speech
		// bundle is the Blend-mode form. Sound, subtitle, mouth and animation all use index 1, and
		// the first three also use 462. The mouth and animation entries share 1 instead of the 25
		// used by the Play-mode bundles. The animation lists four states whose numeric and enum
		// arguments are the same in every state.
		cutscene_root = new RootCutscene(
			217,
			CutsceneFlags.Default,
			null,
			new Cutscene[]
			{
				new GroupCutscene(
					Cutscene.IgnoreCutsceneId,
					CutsceneFlags.Blocker,
					null,
					new Cutscene[]
					{
						new GroupCutscene(
							null,
							new Cutscene[]
							{
								new SoundCutscene(
									1, CutsceneFlags.Default, 462
								),
								new SubtitleCutscene(
									Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 462
								),
								new NPC_Mouth(
									Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 462
								),
								new Item_Animation(
									Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend,
									new [] {
										new ItemAnimationState("speak_1", 0.000f, -1.000f, 0.300f, 1.000f, 1.000f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend),
										new ItemAnimationState("speak_2", 0.000f, -1.000f, 0.300f, 1.000f, 1.000f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend),
										new ItemAnimationState("speak_3", 0.000f, -1.000f, 0.300f, 1.000f, 1.000f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend),
										new ItemAnimationState("speak_4", 0.000f, -1.000f, 0.300f, 1.000f, 1.000f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend),
									}
								),
							}
						).SetDebugData(new CutsceneDebugData(1159, DialogType.Event, "(D:217) MIS_1_speak", EventConstant.Speak, "params")),
					}
				).SetDebugData(new CutsceneDebugData(1237, DialogType.Action, "MIS_1", "params")),
				new GroupCutscene(
					Cutscene.IgnoreCutsceneId,
					CutsceneFlags.Blocker,
					null,
					new Cutscene[]
					{
						new FadeCutscene(Fade.FadeOut).SetDebugData(new CutsceneDebugData(20, DialogType.Event, "Fade wyjscie", EventConstant.Fade, "params")),
						new SetFlagCutscene(AdventureGame.flag_00_MG_riverraid, AdventureGame.enum_00_MG_riverraid_sukces, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1464, DialogType.Event, "WIZ_SetFlag_00 - MG riverraid_=_sukces", EventConstant.SetFlag, "params")),
					}
				).SetDebugData(new CutsceneDebugData(1063, DialogType.Action, "WIZ_SetFlag_00 - MG riverraid_=_sukces", "params")),
				new GroupCutscene(
					Cutscene.IgnoreCutsceneId,
					CutsceneFlags.Blocker,
					null,
					new Cutscene[]
					{
						new SetLocationCutscene(3).SetDebugData(new CutsceneDebugData(857, DialogType.Event, "Change Scene 03", EventConstant.ChangeScene, "params")),
					}
				).SetDebugData(new CutsceneDebugData(883, DialogType.Action, "Change Scene 03", "params"))
			}
		).SetDebugData<RootCutscene>(new CutsceneDebugData(217, DialogType.Dialog, "Sukces MG dialog", "params"));
		cutsceneManager.AddCutscene(cutscene_root);


		// Root 228 is the failure ending. It assigns fail1 before fading out, the reverse of the
		// fade-then-flag order in root 217 and in the map scene's failure root. Both riverraid
		// endings then move to location 3, using the same event debug id, 857, but different group
		// ids, 883 and 884.
		cutscene_root = new RootCutscene(
			228,
			CutsceneFlags.Default,
			null,
			new Cutscene[]
			{
				new GroupCutscene(
					Cutscene.IgnoreCutsceneId,
					CutsceneFlags.Blocker,
					null,
					new Cutscene[]
					{
						new SetFlagCutscene(AdventureGame.flag_00_MG_riverraid, AdventureGame.enum_00_MG_riverraid_fail1, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1465, DialogType.Event, "WIZ_SetFlag_00 - MG riverraid_=_fail1", EventConstant.SetFlag, "params")),
						new FadeCutscene(Fade.FadeOut).SetDebugData(new CutsceneDebugData(20, DialogType.Event, "Fade wyjscie", EventConstant.Fade, "params")),
					}
				).SetDebugData(new CutsceneDebugData(1611, DialogType.Action, "WIZ_SetFlag_00 - MG riverraid_=_fail1", "params")),
				new GroupCutscene(
					Cutscene.IgnoreCutsceneId,
					CutsceneFlags.Blocker,
					null,
					new Cutscene[]
					{
						new SetLocationCutscene(3).SetDebugData(new CutsceneDebugData(857, DialogType.Event, "Change Scene 03", EventConstant.ChangeScene, "params")),
					}
				).SetDebugData(new CutsceneDebugData(884, DialogType.Action, "Change Scene 03", "params"))
			}
		).SetDebugData<RootCutscene>(new CutsceneDebugData(228, DialogType.Dialog, "Fail MG dialog", "params"));
		cutsceneManager.AddCutscene(cutscene_root);


		// Root 286 is a single Play-mode speech bundle. It uses index 1 and 458, the mouth and
		// animation entries share 25, and the animation has one "speak" state.
		cutscene_root = new RootCutscene(
			286,
			CutsceneFlags.Default,
			null,
			new Cutscene[]
			{
				new GroupCutscene(
					Cutscene.IgnoreCutsceneId,
					CutsceneFlags.Blocker,
					null,
					new Cutscene[]
					{
						new GroupCutscene(
							null,
							new Cutscene[]
							{
								new SoundCutscene(
									1, CutsceneFlags.Default, 458
								),
								new SubtitleCutscene(
									Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 458
								),
								new NPC_Mouth(
									Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, 458
								),
								new Item_Animation(
									Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, ItemAnimationMode.Play,
									new [] {
										new ItemAnimationState("speak", 0.000f, -1.000f, 0.300f, 1.000f, 1.000f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend),
									}
								),
							}
						).SetDebugData(new CutsceneDebugData(1155, DialogType.Event, "(D:286) Lektor_1_speak", EventConstant.Speak, "params")),
					}
				).SetDebugData(new CutsceneDebugData(1233, DialogType.Action, "Lektor_1", "params")),
			}
		).SetDebugData<RootCutscene>(new CutsceneDebugData(286, DialogType.Dialog, "Intro MG riverraid", "params"));
		// Registered before root 287 is built, which replaces cutscene_root.
		cutsceneManager.AddCutscene(cutscene_root);


		// Root 287 matches root 286 except for 459 in place of 458 and its debug ids and label.
		cutscene_root = new RootCutscene(
			287,
			CutsceneFlags.Default,
			null,
			new Cutscene[]
			{
				new GroupCutscene(
					Cutscene.IgnoreCutsceneId,
					CutsceneFlags.Blocker,
					null,
					new Cutscene[]
					{
						new GroupCutscene(
							null,
							new Cutscene[]
							{
								new SoundCutscene(
									1, CutsceneFlags.Default, 459
								),
								new SubtitleCutscene(
									Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 459
								),
								new NPC_Mouth(
									Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, 459
								),
								new Item_Animation(
									Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, ItemAnimationMode.Play,
									new [] {
										new ItemAnimationState("speak", 0.000f, -1.000f, 0.300f, 1.000f, 1.000f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend),
									}
								),
							}
						).SetDebugData(new CutsceneDebugData(1156, DialogType.Event, "(D:287) Lektor_1_speak", EventConstant.Speak, "params")),
					}
				).SetDebugData(new CutsceneDebugData(1234, DialogType.Action, "Lektor_1", "params")),
			}
		).SetDebugData<RootCutscene>(new CutsceneDebugData(287, DialogType.Dialog, "Replay MG riverraid", "params"));
		cutsceneManager.AddCutscene(cutscene_root);


		// Root 288 plays two Blend-mode bundles in sequence: index 1 with 460, then index 2 with
		// 461, with the mouth and animation entries sharing 1 in both. Both inner groups carry the
		// debug label "(D:288) MIS_1_speak", so only the debug ids 1157 and 1158 tell them apart.
		cutscene_root = new RootCutscene(
			288,
			CutsceneFlags.Default,
			null,
			new Cutscene[]
			{
				new GroupCutscene(
					Cutscene.IgnoreCutsceneId,
					CutsceneFlags.Blocker,
					null,
					new Cutscene[]
					{
						new GroupCutscene(
							null,
							new Cutscene[]
							{
								new SoundCutscene(
									1, CutsceneFlags.Default, 460
								),
								new SubtitleCutscene(
									Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 460
								),
								new NPC_Mouth(
									Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 460
								),
								new Item_Animation(
									Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend,
									new [] {
										new ItemAnimationState("speak_1", 0.000f, -1.000f, 0.300f, 1.000f, 1.000f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend),
										new ItemAnimationState("speak_2", 0.000f, -1.000f, 0.300f, 1.000f, 1.000f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend),
										new ItemAnimationState("speak_3", 0.000f, -1.000f, 0.300f, 1.000f, 1.000f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend),
										new ItemAnimationState("speak_4", 0.000f, -1.000f, 0.300f, 1.000f, 1.000f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend),
									}
								),
							}
						).SetDebugData(new CutsceneDebugData(1157, DialogType.Event, "(D:288) MIS_1_speak", EventConstant.Speak, "params")),
					}
				).SetDebugData(new CutsceneDebugData(1235, DialogType.Action, "MIS_1", "params")),
				new GroupCutscene(
					Cutscene.IgnoreCutsceneId,
					CutsceneFlags.Blocker,
					null,
					new Cutscene[]
					{
						new GroupCutscene(
							null,
							new Cutscene[]
							{
								new SoundCutscene(
									2, CutsceneFlags.Default, 461
								),
								new SubtitleCutscene(
									Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 461
								),
								new NPC_Mouth(
									Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 461
								),
								new Item_Animation(
									Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend,
									new [] {
										new ItemAnimationState("speak_1", 0.000f, -1.000f, 0.300f, 1.000f, 1.000f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend),
										new ItemAnimationState("speak_2", 0.000f, -1.000f, 0.300f, 1.000f, 1.000f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend),
										new ItemAnimationState("speak_3", 0.000f, -1.000f, 0.300f, 1.000f, 1.000f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend),
										new ItemAnimationState("speak_4", 0.000f, -1.000f, 0.300f, 1.000f, 1.000f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend),
									}
								),
							}
						).SetDebugData(new CutsceneDebugData(1158, DialogType.Event, "(D:288) MIS_1_speak", EventConstant.Speak, "params")),
					}
				).SetDebugData(new CutsceneDebugData(1236, DialogType.Action, "MIS_1", "params")),
			}
		).SetDebugData<RootCutscene>(new CutsceneDebugData(288, DialogType.Dialog, "Odglosy MISia", "params"));
		// This is the final registration; nothing is added after root 288.
		cutsceneManager.AddCutscene(cutscene_root);

	}
}
