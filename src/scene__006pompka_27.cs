/*
 * Registers one scene's fixed set of scripted sequences with the shared cutscene manager: voiced
 * lines built from sound, subtitle, mouth and animation nodes, plus flag changes, a save and scene
 * changes. CreateDialogs builds each sequence as one nested expression, a root holding an ordered
 * array of blocking steps, and tags every node with debug data on the way. Each finished root goes
 * to CutsceneManager.Instance through AddCutscene straight after it is built. The class keeps no
 * state; regions share only a reused local variable and the manager they all feed. The manager
 * instance must exist before CreateDialogs runs. UnityEngine is imported for the WrapMode and
 * AnimationBlendMode values in the animation states.
 */
using UnityEngine;

/// <summary>
/// Declares no fields and exposes only the static CreateDialogs, so registering these dialogs never
/// needs an instance of the class.
/// </summary>
public class scene__006pompka_27 
{
    /// <summary>
    /// An empty constructor. Creating an instance sets nothing up and registers nothing; every
    /// registration goes through the static CreateDialogs.
    /// </summary>
    public scene__006pompka_27() {}
    
    /// <summary>
    /// Builds eleven roots and registers each one as soon as it is built, in this order: 251, 292,
    /// 291, 219, 173, 257, 290, 289, 293, 294, 295. No root id repeats within this method. Each
    /// root's own debug entry carries the same number as the root id, so debug entry 292 leads back
    /// to the tree built for root 292. The method returns nothing; its only effect is what the
    /// manager holds after the eleven AddCutscene calls.
    /// </summary>
    public static void CreateDialogs()
    {
        // The singleton is read once and reused for all eleven registrations. It is dereferenced
        // in every AddCutscene call below, so it must already be set up when this method starts.
        CutsceneManager csm = CutsceneManager.Instance;
        // Starts as null and is overwritten by each region. Each region assigns a newly
        // constructed RootCutscene before registering it, so reusing the variable never alters a
        // root that was already added. The variable only carries the latest tree from its
        // construction to AddCutscene.
        RootCutscene rootCutscene = null;
		
		#region root: 251 ----- 000 - Neutralny dialog: 251
		
			// Holds a single blocking step whose only child assigns Easy to the difficulty flag
			// with SetFlagOperator.Assign, which replaces whatever value the flag held rather than
			// combining with it. This root has no sound, subtitle or location node. Every root
			// uses the generic SetDebugData<RootCutscene> because its result is stored in the
			// RootCutscene variable. Nested nodes use the plain form, since they only have to fit
			// into a Cutscene[] array.
			rootCutscene = new RootCutscene(251, CutsceneFlags.Default, null, new Cutscene[]	{
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new SetFlagCutscene(AdventureGame.flag_Difficulty, AdventureGame.enum_Difficulty_Easy, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1238, DialogType.Event, "WIZ_SetFlag_Difficulty_=_Easy", EventConstant.SetFlag, "params"))
				}).SetDebugData(new CutsceneDebugData(1005, DialogType.Action, "000 - Neutralny dialog: 251", "params"))
			}).SetDebugData<RootCutscene>(new CutsceneDebugData(251, DialogType.Dialog, "000 - Neutralny dialog: 251", "params"));
			// Each AddCutscene call receives a complete tree with its debug data already attached.
			// No node is added to a root after it has been handed over, so every change to a
			// sequence belongs inside its constructor expression above the call.
			csm.AddCutscene(rootCutscene);
		
		#endregion
		
		#region root: 292 ----- Po złapaniu śmiecia, gdy pod spodem jest pompka
		
			// Four spoken steps. Each is a Blocker group wrapping an unflagged inner group, built
			// with the short GroupCutscene(null, ...) overload, that bundles four siblings:
			// SoundCutscene, SubtitleCutscene, NPC_Mouth and Item_Animation. All four siblings of
			// a step share a counter and a sound id; step 1 uses 1 and 470, step 4 uses 4 and 473.
			// Per step, the inner Speak debug id climbs from 1167 to 1170 and the outer Action id
			// from 1245 to 1248. Every step in this method keeps its four siblings on one matching
			// counter and id.
			rootCutscene = new RootCutscene(292, CutsceneFlags.Default, null, new Cutscene[]	{
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(1, CutsceneFlags.Default, 470), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 470), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, 470), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState("idle_21", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_22", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_23", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1167, DialogType.Event, "(D:292) NUREK_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1245, DialogType.Action, "NUREK_1", "params")), 
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(2, CutsceneFlags.Default, 471), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 471), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, 471), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState("idle_21", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_22", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_23", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1168, DialogType.Event, "(D:292) NUREK_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1246, DialogType.Action, "NUREK_1", "params")), 
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(3, CutsceneFlags.Default, 472), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 472), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, 472), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState("idle_21", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_22", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_23", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1169, DialogType.Event, "(D:292) NUREK_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1247, DialogType.Action, "NUREK_1", "params")), 
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(4, CutsceneFlags.Default, 473), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 473), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, 473), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState("idle_21", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_22", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_23", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1170, DialogType.Event, "(D:292) NUREK_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1248, DialogType.Action, "NUREK_1", "params"))
			}).SetDebugData<RootCutscene>(new CutsceneDebugData(292, DialogType.Dialog, "Po złapaniu śmiecia, gdy pod spodem jest pompka", "params"));
			// Every step in the tree just built animates with Blend | Random over the same three
			// states, idle_21, idle_22 and idle_23, and all three states use identical timing
			// arguments. The two mode values are combined with a bitwise OR, so one
			// ItemAnimationMode value carries both Blend and Random.
			csm.AddCutscene(rootCutscene);
		
		#endregion
		
		#region root: 291 ----- Na zderzenie z rybą MG pompka
		
			// Has the same four-step shape as root 292; only the numbers differ. Sound ids run
			// from 466 to 469, Speak debug ids from 1163 to 1166 and Action ids from 1241 to 1244.
			// Every Action label in both roots reads NUREK_1, so it cannot tell them apart. Only
			// the (D:291) prefix in the Speak labels, and the ids themselves, separate this root
			// from 292.
			rootCutscene = new RootCutscene(291, CutsceneFlags.Default, null, new Cutscene[]	{
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(1, CutsceneFlags.Default, 466), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 466), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, 466), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState("idle_21", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_22", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_23", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1163, DialogType.Event, "(D:291) NUREK_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1241, DialogType.Action, "NUREK_1", "params")), 
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(2, CutsceneFlags.Default, 467), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 467), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, 467), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState("idle_21", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_22", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_23", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1164, DialogType.Event, "(D:291) NUREK_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1242, DialogType.Action, "NUREK_1", "params")), 
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(3, CutsceneFlags.Default, 468), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 468), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, 468), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState("idle_21", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_22", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_23", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1165, DialogType.Event, "(D:291) NUREK_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1243, DialogType.Action, "NUREK_1", "params")), 
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(4, CutsceneFlags.Default, 469), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 469), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, 469), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState("idle_21", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_22", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_23", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1166, DialogType.Event, "(D:291) NUREK_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1244, DialogType.Action, "NUREK_1", "params"))
			}).SetDebugData<RootCutscene>(new CutsceneDebugData(291, DialogType.Dialog, "Na zderzenie z rybą MG pompka", "params"));
			// This root is added before 219 and 173, and registration does not follow the numeric
			// ids. Nothing in this method depends on roots arriving in ascending order.
			csm.AddCutscene(rootCutscene);
		
		#endregion
		
		#region root: 219 ----- Sukces MG dialog
		
			// Two blocking steps. The first holds a FadeOut node followed by an assignment of the
			// sukces value to flag_00_MG_pompka. The second holds only a move to location 8.
			// Because the location node sits in a later step, it is listed after both the fade and
			// the flag write. The group's label aside, its children fix what it changes: the only
			// flag written is flag_00_MG_pompka, by plain assignment.
			rootCutscene = new RootCutscene(219, CutsceneFlags.Default, null, new Cutscene[]	{
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new FadeCutscene(Fade.FadeOut).SetDebugData(new CutsceneDebugData(20, DialogType.Event, "Fade wyjscie", EventConstant.Fade, "params")), 
					new SetFlagCutscene(AdventureGame.flag_00_MG_pompka, AdventureGame.enum_00_MG_pompka_sukces, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(650, DialogType.Event, "WIZ_SetFlag_00 - MG pompka_=_sukces", EventConstant.SetFlag, "params"))
				}).SetDebugData(new CutsceneDebugData(1066, DialogType.Action, "SetFlag_00 - SUMA wygranych minigier_+_1", "params")), 
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new SetLocationCutscene(8).SetDebugData(new CutsceneDebugData(59, DialogType.Event, "Change Scene 08 chodzi", EventConstant.ChangeScene, "params"))
				}).SetDebugData(new CutsceneDebugData(1071, DialogType.Action, "Change Scene 08 chodzi", "params"))
			}).SetDebugData<RootCutscene>(new CutsceneDebugData(219, DialogType.Dialog, "Sukces MG dialog", "params"));
			// Roots 219 and 173 both use debug id 20 for the fade event and 59 for the
			// scene-change event. Those two entries alone cannot tell the roots apart; their
			// Action ids (1066/1071 against 1612/788) and root ids can.
			csm.AddCutscene(rootCutscene);
		
		#endregion
		
		#region root: 173 ----- Fail MG dialog
		
			// Mirrors root 219 step for step. The only difference in what it does is the value
			// written to flag_00_MG_pompka: fail1 here instead of sukces. Both roots then move to
			// location 8, so the outcome survives only in the flag, not in the location reached.
			rootCutscene = new RootCutscene(173, CutsceneFlags.Default, null, new Cutscene[]	{
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new FadeCutscene(Fade.FadeOut).SetDebugData(new CutsceneDebugData(20, DialogType.Event, "Fade wyjscie", EventConstant.Fade, "params")), 
					new SetFlagCutscene(AdventureGame.flag_00_MG_pompka, AdventureGame.enum_00_MG_pompka_fail1, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1423, DialogType.Event, "WIZ_SetFlag_00 - MG pompka_=_fail1", EventConstant.SetFlag, "params"))
				}).SetDebugData(new CutsceneDebugData(1612, DialogType.Action, "WIZ_SetFlag_00 - MG pompka_=_fail1", "params")), 
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new SetLocationCutscene(8).SetDebugData(new CutsceneDebugData(59, DialogType.Event, "Change Scene 08 chodzi", EventConstant.ChangeScene, "params"))
				}).SetDebugData(new CutsceneDebugData(788, DialogType.Action, "Change Scene 08 chodzi", "params"))
			}).SetDebugData<RootCutscene>(new CutsceneDebugData(173, DialogType.Dialog, "Fail MG dialog", "params"));
			// Both outcome roots are now registered. They assign the same flag, so whichever of
			// them runs last decides its value. Any later reader of flag_00_MG_pompka sees only
			// that final assignment.
			csm.AddCutscene(rootCutscene);
		
		#endregion
		
		#region root: 257 ----- Skip dialog - przejscie do menu
		
			// One blocking step holding a single SaveCutscene, constructed with the string
			// "false". It has no fade, flag or location node, so running this root does nothing
			// beyond what that save node does.
			rootCutscene = new RootCutscene(257, CutsceneFlags.Default, null, new Cutscene[]	{
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new SaveCutscene("false").SetDebugData(new CutsceneDebugData(1, DialogType.Event, "Save game", EventConstant.SaveGame, "params"))
				}).SetDebugData(new CutsceneDebugData(1069, DialogType.Action, "Save game", "params"))
			}).SetDebugData<RootCutscene>(new CutsceneDebugData(257, DialogType.Dialog, "Skip dialog - przejscie do menu", "params"));
			// Of the eleven roots, only this one contains a save node, and only 219 and 173
			// contain a location change. A sequence that should both save and leave the scene
			// needs both kinds of node added to one tree.
			csm.AddCutscene(rootCutscene);
		
		#endregion
		
		#region root: 290 ----- Replay MG pompka
		
			// A single spoken step for Lektor_1. It differs from the NUREK_1 steps in two ways.
			// NPC_Mouth and Item_Animation get 25 where NUREK_1 steps get 10. The animation uses
			// ItemAnimationMode.Play with one state named speak, instead of Blend | Random over
			// three idle states. Its sound id, 465, sits between root 289's first id (464) and
			// root 291's first id (466).
			rootCutscene = new RootCutscene(290, CutsceneFlags.Default, null, new Cutscene[]	{
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(1, CutsceneFlags.Default, 465), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 465), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, 465), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, ItemAnimationMode.Play, new ItemAnimationState("speak", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1162, DialogType.Event, "(D:290) Lektor_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1240, DialogType.Action, "Lektor_1", "params"))
			}).SetDebugData<RootCutscene>(new CutsceneDebugData(290, DialogType.Dialog, "Replay MG pompka", "params"));
			// Roots 290 and 289 are the only ones whose steps use the speak state and the value
			// 25. Every other spoken step in this method uses the idle_21 to idle_23 set and 10.
			csm.AddCutscene(rootCutscene);
		
		#endregion
		
		#region root: 289 ----- Intro MG pompka
		
			// Three Lektor_1 steps whose numbers are not contiguous. Step 1 uses sound id 464,
			// while steps 2 and 3 use 1128 and 1129. The debug ids jump the same way: Speak 1161,
			// 1583, 1584 and Action 1239, 1739, 1740. A later step's ids cannot be worked out from
			// the first step's, so read each step's numbers directly.
			rootCutscene = new RootCutscene(289, CutsceneFlags.Default, null, new Cutscene[]	{
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(1, CutsceneFlags.Default, 464), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 464), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, 464), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, ItemAnimationMode.Play, new ItemAnimationState("speak", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1161, DialogType.Event, "(D:289) Lektor_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1239, DialogType.Action, "Lektor_1", "params")), 
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(2, CutsceneFlags.Default, 1128), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1128), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, 1128), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, ItemAnimationMode.Play, new ItemAnimationState("speak", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1583, DialogType.Event, "(D:289) Lektor_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1739, DialogType.Action, "Lektor_1", "params")), 
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(3, CutsceneFlags.Default, 1129), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1129), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, 1129), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, ItemAnimationMode.Play, new ItemAnimationState("speak", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1584, DialogType.Event, "(D:289) Lektor_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1740, DialogType.Action, "Lektor_1", "params"))
			}).SetDebugData<RootCutscene>(new CutsceneDebugData(289, DialogType.Dialog, "Intro MG pompka", "params"));
			// Both Lektor_1 roots are now registered, each step using 25 and the speak state.
			// Copying an existing Lektor_1 step keeps those arguments; copying a NUREK_1 step
			// would bring in 10 and the idle set instead.
			csm.AddCutscene(rootCutscene);
		
		#endregion
		
		#region root: 293 ----- Po złapaniu śmiecia, gdy pod spodem nie ma pompki + podkowa + 2 rzeczy
		
			// The longest root, with six NUREK_1 steps, counters 1 to 6 and sound ids 474 to 479.
			// Each sound id equals 473 plus the counter; step 5, for example, uses 478. The Speak
			// and Action debug ids follow the same offsets from 1170 and 1248, so step 5 carries
			// 1175 and 1253, and step 1 carries 1171 and 1249.
			rootCutscene = new RootCutscene(293, CutsceneFlags.Default, null, new Cutscene[]	{
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(1, CutsceneFlags.Default, 474), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 474), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, 474), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState("idle_21", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_22", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_23", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1171, DialogType.Event, "(D:293) NUREK_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1249, DialogType.Action, "NUREK_1", "params")), 
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(2, CutsceneFlags.Default, 475), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 475), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, 475), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState("idle_21", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_22", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_23", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1172, DialogType.Event, "(D:293) NUREK_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1250, DialogType.Action, "NUREK_1", "params")), 
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(3, CutsceneFlags.Default, 476), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 476), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, 476), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState("idle_21", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_22", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_23", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1173, DialogType.Event, "(D:293) NUREK_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1251, DialogType.Action, "NUREK_1", "params")), 
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(4, CutsceneFlags.Default, 477), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 477), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, 477), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState("idle_21", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_22", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_23", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1174, DialogType.Event, "(D:293) NUREK_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1252, DialogType.Action, "NUREK_1", "params")), 
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(5, CutsceneFlags.Default, 478), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 5, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 478), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 5, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, 478), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 5, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState("idle_21", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_22", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_23", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1175, DialogType.Event, "(D:293) NUREK_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1253, DialogType.Action, "NUREK_1", "params")), 
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(6, CutsceneFlags.Default, 479), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 6, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 479), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 6, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, 479), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 6, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState("idle_21", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_22", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_23", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1176, DialogType.Event, "(D:293) NUREK_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1254, DialogType.Action, "NUREK_1", "params"))
			}).SetDebugData<RootCutscene>(new CutsceneDebugData(293, DialogType.Dialog, "Po złapaniu śmiecia, gdy pod spodem nie ma pompki + podkowa + 2 rzeczy", "params"));
			// Root 293's last sound id, 479, is followed directly by 480 in root 294. Across roots
			// 291 to 295, the NUREK_1 sound ids form one unbroken run from 466 to 488: four, four,
			// six, five and four steps.
			csm.AddCutscene(rootCutscene);
		
		#endregion
		
		#region root: 294 ----- Po wyciągnięciu śmiecia, gdy jest na górze
		
			// Five NUREK_1 steps, with counters 1 to 5 and sound ids 480 to 484. Speak debug ids
			// run from 1177 to 1181 and Action ids from 1255 to 1259, one higher per step. As in
			// the other NUREK_1 roots, all four siblings of a step carry the same counter and
			// sound id; step 3, for example, passes 3 and 482 to each of them.
			rootCutscene = new RootCutscene(294, CutsceneFlags.Default, null, new Cutscene[]	{
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(1, CutsceneFlags.Default, 480), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 480), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, 480), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState("idle_21", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_22", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_23", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1177, DialogType.Event, "(D:294) NUREK_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1255, DialogType.Action, "NUREK_1", "params")), 
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(2, CutsceneFlags.Default, 481), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 481), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, 481), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState("idle_21", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_22", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_23", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1178, DialogType.Event, "(D:294) NUREK_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1256, DialogType.Action, "NUREK_1", "params")), 
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(3, CutsceneFlags.Default, 482), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 482), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, 482), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState("idle_21", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_22", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_23", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1179, DialogType.Event, "(D:294) NUREK_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1257, DialogType.Action, "NUREK_1", "params")), 
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(4, CutsceneFlags.Default, 483), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 483), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, 483), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState("idle_21", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_22", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_23", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1180, DialogType.Event, "(D:294) NUREK_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1258, DialogType.Action, "NUREK_1", "params")), 
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(5, CutsceneFlags.Default, 484), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 5, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 484), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 5, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, 484), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 5, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState("idle_21", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_22", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_23", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1181, DialogType.Event, "(D:294) NUREK_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1259, DialogType.Action, "NUREK_1", "params"))
			}).SetDebugData<RootCutscene>(new CutsceneDebugData(294, DialogType.Dialog, "Po wyciągnięciu śmiecia, gdy jest na górze", "params"));
			// Five steps are registered here. The counter starts again at 1 in the next root, so
			// counters are unique only within one root, while sound ids and debug ids stay
			// distinct across the NUREK_1 roots.
			csm.AddCutscene(rootCutscene);
		
		#endregion
		
		#region root: 295 ----- Po wyciągnięciu śmiecia, gdy jest na górze, a pod śmieciem pompka
		
			// Four NUREK_1 steps, with counters 1 to 4 and sound ids 485 to 488, the end of the
			// NUREK_1 run. Speak debug ids 1182 to 1185 and Action ids 1260 to 1263 continue
			// directly from root 294's last values, 1181 and 1259.
			rootCutscene = new RootCutscene(295, CutsceneFlags.Default, null, new Cutscene[]	{
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(1, CutsceneFlags.Default, 485), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 485), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, 485), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState("idle_21", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_22", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_23", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1182, DialogType.Event, "(D:295) NUREK_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1260, DialogType.Action, "NUREK_1", "params")), 
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(2, CutsceneFlags.Default, 486), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 486), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, 486), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState("idle_21", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_22", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_23", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1183, DialogType.Event, "(D:295) NUREK_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1261, DialogType.Action, "NUREK_1", "params")), 
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(3, CutsceneFlags.Default, 487), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 487), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, 487), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState("idle_21", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_22", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_23", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1184, DialogType.Event, "(D:295) NUREK_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1262, DialogType.Action, "NUREK_1", "params")), 
				new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[]	{
					new GroupCutscene(null, new Cutscene[]	{
						new SoundCutscene(4, CutsceneFlags.Default, 488), new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 488), new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, 488), 
						new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 10, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState("idle_21", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_22", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend), new ItemAnimationState("idle_23", 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend))
					}).SetDebugData(new CutsceneDebugData(1185, DialogType.Event, "(D:295) NUREK_1_speak", EventConstant.Speak, "params"))
				}).SetDebugData(new CutsceneDebugData(1263, DialogType.Action, "NUREK_1", "params"))
			}).SetDebugData<RootCutscene>(new CutsceneDebugData(295, DialogType.Dialog, "Po wyciągnięciu śmiecia, gdy jest na górze, a pod śmieciem pompka", "params"));
			// This is the last registration. Once CreateDialogs returns, all eleven roots have
			// been handed to the same manager instance. The method itself returns no value and
			// signals no error.
			csm.AddCutscene(rootCutscene);
		
		#endregion
		
    }
}
