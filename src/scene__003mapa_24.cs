/*
 * Builds a fixed set of cutscene trees for one scene and registers each one with the shared
 * CutsceneManager when CreateDialogs is called. Each tree is a RootCutscene whose children are
 * GroupCutscene steps flagged Blocker. Inside those steps sit the actual events: assigning a game
 * flag, fading out, changing location, saving, or a speech bundle made of a sound, a subtitle, a
 * mouth entry and an animation entry. One local, cutscene_root, is reused for every tree, so each
 * tree is passed to AddCutscene before the variable is overwritten. Every root's debug data
 * repeats the root's own id as its first value.
 */
using System;

#pragma warning disable 612, 618, 414
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

/// <summary>
/// The class has no fields, and its constructor does nothing; all of its work is in the static
/// CreateDialogs.
/// </summary>
public class scene__003mapa_24
{
	public scene__003mapa_24()
	{
	}
	/// <summary>
	/// Registers six roots, in this order: 251, 216, 248, 170, 303 and 304. It returns nothing, and
	/// each call builds new objects and makes the same six AddCutscene calls again.
	/// </summary>
	public static void CreateDialogs()
	{
		// The manager is fetched once through its static Instance and used for all six
		// registrations.
		var cutsceneManager = CutsceneManager.Instance;
		// The null starting value is never registered, because every AddCutscene call comes after
		// an assignment.
		RootCutscene cutscene_root = null;

		// Root 251 has a single step that assigns Easy to the difficulty flag. The riverraid file
		// registers a root with the same id and identical content.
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
		// Registration has to come right after construction. The next statement overwrites
		// cutscene_root, so moving this call below it would register the later tree and drop this
		// one.
		cutsceneManager.AddCutscene(cutscene_root);


		// Root 216 runs two Blocker groups in order. The first fades out and then assigns fail1 to
		// the map flag, and the second changes location to 16; its debug label "Change Scene 16"
		// matches that argument.
		cutscene_root = new RootCutscene(
			216,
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
						new FadeCutscene(Fade.FadeOut).SetDebugData(new CutsceneDebugData(20, DialogType.Event, "Fade wyjscie", EventConstant.Fade, "params")),
						new SetFlagCutscene(AdventureGame.flag_00_MG_mapa, AdventureGame.enum_00_MG_mapa_fail1, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1210, DialogType.Event, "WIZ_SetFlag_00 - MG mapa_=_fail1", EventConstant.SetFlag, "params")),
					}
				).SetDebugData(new CutsceneDebugData(1294, DialogType.Action, "SetFlag_00 - MG mapa_=_fail1", "params")),
				new GroupCutscene(
					Cutscene.IgnoreCutsceneId,
					CutsceneFlags.Blocker,
					null,
					new Cutscene[]
					{
						new SetLocationCutscene(16).SetDebugData(new CutsceneDebugData(67, DialogType.Event, "Change Scene 16", EventConstant.ChangeScene, "params")),
					}
				).SetDebugData(new CutsceneDebugData(989, DialogType.Action, "Change Scene 16", "params"))
			}
		).SetDebugData<RootCutscene>(new CutsceneDebugData(216, DialogType.Dialog, "Fail MG dialog", "params"));
		cutsceneManager.AddCutscene(cutscene_root);


		// Root 248 has the same shape as root 216 but assigns sukces. Both outcomes end at
		// location 16, so within these trees the two endings differ only in the flag value they
		// leave behind, apart from their debug ids.
		cutscene_root = new RootCutscene(
			248,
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
						new FadeCutscene(Fade.FadeOut).SetDebugData(new CutsceneDebugData(20, DialogType.Event, "Fade wyjscie", EventConstant.Fade, "params")),
						new SetFlagCutscene(AdventureGame.flag_00_MG_mapa, AdventureGame.enum_00_MG_mapa_sukces, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(818, DialogType.Event, "WIZ_SetFlag_00 - MG mapa_=_sukces", EventConstant.SetFlag, "params")),
					}
				).SetDebugData(new CutsceneDebugData(1064, DialogType.Action, "WIZ_SetFlag_00 - MG mapa_=_sukces", "params")),
				new GroupCutscene(
					Cutscene.IgnoreCutsceneId,
					CutsceneFlags.Blocker,
					null,
					new Cutscene[]
					{
						new SetLocationCutscene(16).SetDebugData(new CutsceneDebugData(67, DialogType.Event, "Change Scene 16", EventConstant.ChangeScene, "params")),
					}
				).SetDebugData(new CutsceneDebugData(990, DialogType.Action, "Change Scene 16", "params"))
			}
		).SetDebugData<RootCutscene>(new CutsceneDebugData(248, DialogType.Dialog, "Sukces MG dialog", "params"));
		cutsceneManager.AddCutscene(cutscene_root);


		// Root 170 holds only a SaveCutscene given the string "false". It assigns no flag and
		// changes no location.
		cutscene_root = new RootCutscene(
			170,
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
				).SetDebugData(new CutsceneDebugData(785, DialogType.Action, "Save game", "params"))
			}
		).SetDebugData<RootCutscene>(new CutsceneDebugData(170, DialogType.Dialog, "Skip dialog - przejscie do menu", "params"));
		cutsceneManager.AddCutscene(cutscene_root);


		// Root 303 plays two speech steps one after the other. Each inner GroupCutscene uses the
		// two-argument constructor, which takes no id or flags, and bundles a sound, a subtitle,
		// an NPC_Mouth and an Item_Animation. Within one bundle, all four entries repeat the same
		// index (1, then 2), and the sound, subtitle and mouth entries repeat the same trailing
		// number (506, then 1131). The mouth and animation entries also share 25. The animation
		// uses Play mode with a single state named "speak". Both speech groups carry the same
		// debug label, so only their debug ids tell them apart.
		cutscene_root = new RootCutscene(
			303,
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
									1, CutsceneFlags.Default, 506
								),
								new SubtitleCutscene(
									Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 506
								),
								new NPC_Mouth(
									Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, 506
								),
								new Item_Animation(
									Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, ItemAnimationMode.Play,
									new [] {
										new ItemAnimationState("speak", 0.000f, -1.000f, 0.300f, 1.000f, 1.000f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend),
									}
								),
							}
						).SetDebugData(new CutsceneDebugData(1211, DialogType.Event, "(D:303) Lektor_1_speak", EventConstant.Speak, "params")),
					}
				).SetDebugData(new CutsceneDebugData(1295, DialogType.Action, "Lektor_1", "params")),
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
									2, CutsceneFlags.Default, 1131
								),
								new SubtitleCutscene(
									Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1131
								),
								new NPC_Mouth(
									Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, 1131
								),
								new Item_Animation(
									Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, ItemAnimationMode.Play,
									new [] {
										new ItemAnimationState("speak", 0.000f, -1.000f, 0.300f, 1.000f, 1.000f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend),
									}
								),
							}
						).SetDebugData(new CutsceneDebugData(1585, DialogType.Event, "(D:303) Lektor_1_speak", EventConstant.Speak, "params")),
					}
				).SetDebugData(new CutsceneDebugData(1741, DialogType.Action, "Lektor_1", "params")),
			}
		).SetDebugData<RootCutscene>(new CutsceneDebugData(303, DialogType.Dialog, "Intro", "params"));
		cutsceneManager.AddCutscene(cutscene_root);


		// Root 304 repeats the first speech bundle of root 303, with 507 in place of 506, and has
		// no second step.
		cutscene_root = new RootCutscene(
			304,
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
									1, CutsceneFlags.Default, 507
								),
								new SubtitleCutscene(
									Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 507
								),
								new NPC_Mouth(
									Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, 507
								),
								new Item_Animation(
									Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, ItemAnimationMode.Play,
									new [] {
										new ItemAnimationState("speak", 0.000f, -1.000f, 0.300f, 1.000f, 1.000f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend),
									}
								),
							}
						).SetDebugData(new CutsceneDebugData(1212, DialogType.Event, "(D:304) Lektor_1_speak", EventConstant.Speak, "params")),
					}
				).SetDebugData(new CutsceneDebugData(1296, DialogType.Action, "Lektor_1", "params")),
			}
		).SetDebugData<RootCutscene>(new CutsceneDebugData(304, DialogType.Dialog, "Replay", "params"));
		// This is the last registration; nothing is added after root 304.
		cutsceneManager.AddCutscene(cutscene_root);

	}
}
