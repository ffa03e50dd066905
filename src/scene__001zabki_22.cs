/*
 * Registers a fixed set of scripted dialog trees with the cutscene manager. CreateDialogs, the
 * single static entry point, reads CutsceneManager.Instance once. It then builds seven
 * RootCutscene trees one after another in a local variable and passes each to AddCutscene as soon
 * as it is built. Each tree is a list of Blocker groups, and each group holds one step: a flag
 * assignment, a fade, a location change, a save, or a spoken line. A spoken line is a nested group
 * that pairs a sound, a subtitle, a mouth cutscene and an item animation. Every node carries
 * CutsceneDebugData labels, and nothing in this method reads them back.
 */
using System;
using UnityEngine;
/// <summary>
/// The class holds no state: it has only an empty constructor and the static CreateDialogs. Its
/// dialogs are built only when something calls CreateDialogs. Nothing here keeps a reference to a
/// tree after handing it to AddCutscene.
/// </summary>
public class scene__001zabki_22 {
	/// <summary>
	/// Empty, so creating an instance does nothing. CreateDialogs needs no instance because it
	/// touches no fields.
	/// </summary>
	public scene__001zabki_22() {
	}
	//251 0-Fefaultowy dialog
	//168 Fail MG zabki
	//214 Sukces MG zabki
	//284 Replay MG zabki
	//283 Intro MG zabki

	public static void CreateDialogs() {
		// The singleton is read once, and this one reference is used for all seven AddCutscene
		// calls below.
		CutsceneManager cutsceneManager = CutsceneManager.Instance;
		// One variable is reused for every tree. Each block overwrites it and passes it to
		// AddCutscene before the next block reassigns it, so a tree that is not registered before
		// the next assignment is simply dropped. The initial null is never read.
		RootCutscene root = null;
		
		// Dialog 251 has one Blocker group whose only step assigns
		// AdventureGame.enum_Difficulty_Easy to flag_Difficulty with SetFlagOperator.Assign. The
		// debug data follows the pattern used throughout this method: the root is tagged
		// DialogType.Dialog with a debug id equal to its cutscene id, each Blocker group is tagged
		// DialogType.Action with no EventConstant, and the leaf is tagged DialogType.Event with an
		// EventConstant, here SetFlag. The typed SetDebugData<RootCutscene> overload is used on
		// roots so the expression stays assignable to root.
		root = new RootCutscene(251, CutsceneFlags.Default, null, new Cutscene[] {
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new SetFlagCutscene(AdventureGame.flag_Difficulty, AdventureGame.enum_Difficulty_Easy, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1238, DialogType.Event, "WIZ_SetFlag_Difficulty_=_Easy", EventConstant.SetFlag, "params"))
}).SetDebugData(new CutsceneDebugData(1005, DialogType.Action, "000 - Neutralny dialog: 251", "params"))
}).SetDebugData<RootCutscene>(new CutsceneDebugData(251, DialogType.Dialog, "000 - Neutralny dialog: 251", "params"));
		// Registers dialog 251. This call comes before the next tree is built, which the reuse of
		// root requires.
		cutsceneManager.AddCutscene(root);
		
		// Dialog 168 lists three Blocker groups. The first assigns enum_00_MG_zabki_fail1 to
		// flag_00_MG_zabki, the second is a FadeCutscene with Fade.FadeOut, and the third is
		// SetLocationCutscene(4). Because the flag group is listed first, the assignment comes
		// before the location change in the list. The location event reuses debug id 55 and the
		// label "Change Scene 04", which the same step in dialog 214 also uses. Only the
		// surrounding group ids differ: 783 here and 1065 there.
		root = new RootCutscene(168, CutsceneFlags.Default, null, new Cutscene[] {
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new SetFlagCutscene(AdventureGame.flag_00_MG_zabki, AdventureGame.enum_00_MG_zabki_fail1, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1208, DialogType.Event, "WIZ_SetFlag_00 - MG zabki_=_fail1", EventConstant.SetFlag, "params"))
}).SetDebugData(new CutsceneDebugData(1293, DialogType.Action, "SetFlag_00 - MG zabki_=_fail1", "params")), 
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new FadeCutscene(Fade.FadeOut).SetDebugData(new CutsceneDebugData(20, DialogType.Event, "Fade wyjscie", EventConstant.Fade, "params"))
}).SetDebugData(new CutsceneDebugData(1609, DialogType.Action, "Fade wyjscie", "params")), 
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new SetLocationCutscene(4).SetDebugData(new CutsceneDebugData(55, DialogType.Event, "Change Scene 04", EventConstant.ChangeScene, "params"))
}).SetDebugData(new CutsceneDebugData(783, DialogType.Action, "Change Scene 04", "params"))
}).SetDebugData<RootCutscene>(new CutsceneDebugData(168, DialogType.Dialog, "Fail MG zabki", "params"));
		// Registers dialog 168 as a finished tree. Nothing is appended to it after this call, as
		// with every tree in this method.
		cutsceneManager.AddCutscene(root);
		
		// Dialog 214 lists a spoken line, then the assignment of enum_00_MG_zabki_sukces to
		// flag_00_MG_zabki, then SetLocationCutscene(4). Unlike 168, it has no FadeCutscene before
		// the location change. The spoken line uses the two-argument GroupCutscene constructor
		// with no id or flags. That group ties together four cutscenes sharing index 1 and number
		// 457. NPC_Mouth and Item_Animation also share the value 5, which in this method always
		// goes with ZABA1 labels. Item_Animation uses ItemAnimationMode.Blend over three states,
		// speak_1 to speak_3, whose other arguments are identical.
		root = new RootCutscene(214, CutsceneFlags.Default, null, new Cutscene[] {
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new GroupCutscene(null, new Cutscene[] {
new SoundCutscene((short)(1), CutsceneFlags.Default, 457), 
new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(1), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 457), 
new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(1), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(5), 457), 
new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(1), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(5), ItemAnimationMode.Blend, new ItemAnimationState[] {new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend)})
}).SetDebugData(new CutsceneDebugData(1154, DialogType.Event, "(D:214) ZABA1_1_speak", EventConstant.Speak, "params"))
}).SetDebugData(new CutsceneDebugData(1232, DialogType.Action, "ZABA1_1", "params")), 
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new SetFlagCutscene(AdventureGame.flag_00_MG_zabki, AdventureGame.enum_00_MG_zabki_sukces, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1209, DialogType.Event, "WIZ_SetFlag_00 - MG zabki_=_sukces", EventConstant.SetFlag, "params"))
}).SetDebugData(new CutsceneDebugData(784, DialogType.Action, "WIZ_SetFlag_00 - MG zabki_=_sukces", "params")), 
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new SetLocationCutscene(4).SetDebugData(new CutsceneDebugData(55, DialogType.Event, "Change Scene 04", EventConstant.ChangeScene, "params"))
}).SetDebugData(new CutsceneDebugData(1065, DialogType.Action, "Change Scene 04", "params"))
}).SetDebugData<RootCutscene>(new CutsceneDebugData(214, DialogType.Dialog, "Sukces MG zabki", "params"));
		// Registers dialog 214. Its speak-event and group debug ids, 1154 and 1232, follow
		// directly after the ranges used in dialog 285, even though this tree is registered
		// earlier.
		cutsceneManager.AddCutscene(root);
		
		// Dialog 259 holds a single step: a SaveCutscene constructed with the string "false"
		// rather than the bool false. Any edit to that argument must stay a string the
		// SaveCutscene constructor accepts. The leaf is tagged EventConstant.SaveGame, with debug
		// id 1, and its group has debug id 1067.
		root = new RootCutscene(259, CutsceneFlags.Default, null, new Cutscene[] {
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new SaveCutscene("false").SetDebugData(new CutsceneDebugData(1, DialogType.Event, "Save game", EventConstant.SaveGame, "params"))
}).SetDebugData(new CutsceneDebugData(1067, DialogType.Action, "Save game", "params"))
}).SetDebugData<RootCutscene>(new CutsceneDebugData(259, DialogType.Dialog, "Skip dialog - przejscie do menu", "params"));
		// Registers dialog 259. Its group and event carry the debug label "Save game", while the
		// root carries a different label, so a search by label in debug data finds different
		// levels of this tree.
		cutsceneManager.AddCutscene(root);
		
		// Dialog 284 is one spoken line with index 1 and number 440. It passes the value 25 to
		// NPC_Mouth and Item_Animation, a value that appears in this method only with Lektor_1
		// labels. Unlike the ZABA lines, Item_Animation here uses ItemAnimationMode.Play with a
		// single state named speak instead of Blend over three states. The three lines of dialog
		// 283 use the same Play-with-speak pairing and the same value 25.
		root = new RootCutscene(284, CutsceneFlags.Default, null, new Cutscene[] {
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new GroupCutscene(null, new Cutscene[] {
new SoundCutscene((short)(1), CutsceneFlags.Default, 440), 
new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(1), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 440), 
new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(1), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(25), 440), 
new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(1), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(25), ItemAnimationMode.Play, new ItemAnimationState[] {new ItemAnimationState("speak", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend)})
}).SetDebugData(new CutsceneDebugData(1137, DialogType.Event, "(D:284) Lektor_1_speak", EventConstant.Speak, "params"))
}).SetDebugData(new CutsceneDebugData(1215, DialogType.Action, "Lektor_1", "params"))
}).SetDebugData<RootCutscene>(new CutsceneDebugData(284, DialogType.Dialog, "Replay MG zabki", "params"));
		// Registers dialog 284. Its tree has the same shape as the first group of dialog 283. The
		// two differ in number (440 versus 439), debug ids and labels.
		cutsceneManager.AddCutscene(root);
		
		// Dialog 285 lists sixteen spoken-line groups, each wrapped in its own Blocker group. The
		// index runs from 1 to 16 and the number from 441 to 456, so group n uses 440 + n; for
		// example, the fourth group pairs index 4 with 444. The second shared value follows the
		// speaker label: 5 with ZABA1 (groups 1–3 and 13), 6 with ZABA2 (groups 4–6 and 14), and 7
		// with ZABA3 (groups 7–12, 15 and 16). Within each group, all four cutscenes carry the
		// same index and number. Debug ids run from 1138 to 1153 for the speak events and from
		// 1216 to 1231 for the groups.
		root = new RootCutscene(285, CutsceneFlags.Default, null, new Cutscene[] {
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new GroupCutscene(null, new Cutscene[] {
new SoundCutscene((short)(1), CutsceneFlags.Default, 441), 
new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(1), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 441), 
new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(1), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(5), 441), 
new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(1), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(5), ItemAnimationMode.Blend, new ItemAnimationState[] {new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend)})
}).SetDebugData(new CutsceneDebugData(1138, DialogType.Event, "(D:285) ZABA1_1_speak", EventConstant.Speak, "params"))
}).SetDebugData(new CutsceneDebugData(1216, DialogType.Action, "ZABA1_1", "params")), 
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new GroupCutscene(null, new Cutscene[] {
new SoundCutscene((short)(2), CutsceneFlags.Default, 442), 
new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(2), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 442), 
new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(2), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(5), 442), 
new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(2), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(5), ItemAnimationMode.Blend, new ItemAnimationState[] {new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend)})
}).SetDebugData(new CutsceneDebugData(1139, DialogType.Event, "(D:285) ZABA1_1_speak", EventConstant.Speak, "params"))
}).SetDebugData(new CutsceneDebugData(1217, DialogType.Action, "ZABA1_1", "params")), 
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new GroupCutscene(null, new Cutscene[] {
new SoundCutscene((short)(3), CutsceneFlags.Default, 443), 
new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(3), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 443), 
new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(3), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(5), 443), 
new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(3), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(5), ItemAnimationMode.Blend, new ItemAnimationState[] {new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend)})
}).SetDebugData(new CutsceneDebugData(1140, DialogType.Event, "(D:285) ZABA1_1_speak", EventConstant.Speak, "params"))
}).SetDebugData(new CutsceneDebugData(1218, DialogType.Action, "ZABA1_1", "params")), 
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new GroupCutscene(null, new Cutscene[] {
new SoundCutscene((short)(4), CutsceneFlags.Default, 444), 
new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(4), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 444), 
new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(4), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(6), 444), 
new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(4), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(6), ItemAnimationMode.Blend, new ItemAnimationState[] {new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend)})
}).SetDebugData(new CutsceneDebugData(1141, DialogType.Event, "(D:285) ZABA2_1_speak", EventConstant.Speak, "params"))
}).SetDebugData(new CutsceneDebugData(1219, DialogType.Action, "ZABA2_1", "params")), 
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new GroupCutscene(null, new Cutscene[] {
new SoundCutscene((short)(5), CutsceneFlags.Default, 445), 
new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(5), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 445), 
new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(5), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(6), 445), 
new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(5), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(6), ItemAnimationMode.Blend, new ItemAnimationState[] {new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend)})
}).SetDebugData(new CutsceneDebugData(1142, DialogType.Event, "(D:285) ZABA2_1_speak", EventConstant.Speak, "params"))
}).SetDebugData(new CutsceneDebugData(1220, DialogType.Action, "ZABA2_1", "params")), 
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new GroupCutscene(null, new Cutscene[] {
new SoundCutscene((short)(6), CutsceneFlags.Default, 446), 
new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(6), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 446), 
new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(6), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(6), 446), 
new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(6), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(6), ItemAnimationMode.Blend, new ItemAnimationState[] {new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend)})
}).SetDebugData(new CutsceneDebugData(1143, DialogType.Event, "(D:285) ZABA2_1_speak", EventConstant.Speak, "params"))
}).SetDebugData(new CutsceneDebugData(1221, DialogType.Action, "ZABA2_1", "params")), 
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new GroupCutscene(null, new Cutscene[] {
new SoundCutscene((short)(7), CutsceneFlags.Default, 447), 
new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(7), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 447), 
new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(7), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(7), 447), 
new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(7), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(7), ItemAnimationMode.Blend, new ItemAnimationState[] {new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend)})
}).SetDebugData(new CutsceneDebugData(1144, DialogType.Event, "(D:285) ZABA3_1_speak", EventConstant.Speak, "params"))
}).SetDebugData(new CutsceneDebugData(1222, DialogType.Action, "ZABA3_1", "params")), 
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new GroupCutscene(null, new Cutscene[] {
new SoundCutscene((short)(8), CutsceneFlags.Default, 448), 
new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(8), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 448), 
new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(8), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(7), 448), 
new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(8), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(7), ItemAnimationMode.Blend, new ItemAnimationState[] {new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend)})
}).SetDebugData(new CutsceneDebugData(1145, DialogType.Event, "(D:285) ZABA3_1_speak", EventConstant.Speak, "params"))
}).SetDebugData(new CutsceneDebugData(1223, DialogType.Action, "ZABA3_1", "params")), 
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new GroupCutscene(null, new Cutscene[] {
new SoundCutscene((short)(9), CutsceneFlags.Default, 449), 
new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(9), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 449), 
new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(9), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(7), 449), 
new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(9), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(7), ItemAnimationMode.Blend, new ItemAnimationState[] {new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend)})
}).SetDebugData(new CutsceneDebugData(1146, DialogType.Event, "(D:285) ZABA3_1_speak", EventConstant.Speak, "params"))
}).SetDebugData(new CutsceneDebugData(1224, DialogType.Action, "ZABA3_1", "params")), 
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new GroupCutscene(null, new Cutscene[] {
new SoundCutscene((short)(10), CutsceneFlags.Default, 450), 
new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(10), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 450), 
new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(10), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(7), 450), 
new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(10), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(7), ItemAnimationMode.Blend, new ItemAnimationState[] {new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend)})
}).SetDebugData(new CutsceneDebugData(1147, DialogType.Event, "(D:285) ZABA3_1_speak", EventConstant.Speak, "params"))
}).SetDebugData(new CutsceneDebugData(1225, DialogType.Action, "ZABA3_1", "params")), 
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new GroupCutscene(null, new Cutscene[] {
new SoundCutscene((short)(11), CutsceneFlags.Default, 451), 
new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(11), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 451), 
new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(11), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(7), 451), 
new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(11), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(7), ItemAnimationMode.Blend, new ItemAnimationState[] {new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend)})
}).SetDebugData(new CutsceneDebugData(1148, DialogType.Event, "(D:285) ZABA3_1_speak", EventConstant.Speak, "params"))
}).SetDebugData(new CutsceneDebugData(1226, DialogType.Action, "ZABA3_1", "params")), 
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new GroupCutscene(null, new Cutscene[] {
new SoundCutscene((short)(12), CutsceneFlags.Default, 452), 
new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(12), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 452), 
new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(12), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(7), 452), 
new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(12), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(7), ItemAnimationMode.Blend, new ItemAnimationState[] {new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend)})
}).SetDebugData(new CutsceneDebugData(1149, DialogType.Event, "(D:285) ZABA3_1_speak", EventConstant.Speak, "params"))
}).SetDebugData(new CutsceneDebugData(1227, DialogType.Action, "ZABA3_1", "params")), 
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new GroupCutscene(null, new Cutscene[] {
new SoundCutscene((short)(13), CutsceneFlags.Default, 453), 
new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(13), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 453), 
new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(13), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(5), 453), 
new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(13), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(5), ItemAnimationMode.Blend, new ItemAnimationState[] {new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend)})
}).SetDebugData(new CutsceneDebugData(1150, DialogType.Event, "(D:285) ZABA1_1_speak", EventConstant.Speak, "params"))
}).SetDebugData(new CutsceneDebugData(1228, DialogType.Action, "ZABA1_1", "params")), 
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new GroupCutscene(null, new Cutscene[] {
new SoundCutscene((short)(14), CutsceneFlags.Default, 454), 
new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(14), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 454), 
new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(14), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(6), 454), 
new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(14), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(6), ItemAnimationMode.Blend, new ItemAnimationState[] {new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend)})
}).SetDebugData(new CutsceneDebugData(1151, DialogType.Event, "(D:285) ZABA2_1_speak", EventConstant.Speak, "params"))
}).SetDebugData(new CutsceneDebugData(1229, DialogType.Action, "ZABA2_1", "params")), 
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new GroupCutscene(null, new Cutscene[] {
new SoundCutscene((short)(15), CutsceneFlags.Default, 455), 
new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(15), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 455), 
new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(15), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(7), 455), 
new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(15), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(7), ItemAnimationMode.Blend, new ItemAnimationState[] {new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend)})
}).SetDebugData(new CutsceneDebugData(1152, DialogType.Event, "(D:285) ZABA3_1_speak", EventConstant.Speak, "params"))
}).SetDebugData(new CutsceneDebugData(1230, DialogType.Action, "ZABA3_1", "params")), 
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new GroupCutscene(null, new Cutscene[] {
new SoundCutscene((short)(16), CutsceneFlags.Default, 456), 
new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(16), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 456), 
new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(16), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(7), 456), 
new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(16), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(7), ItemAnimationMode.Blend, new ItemAnimationState[] {new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend), new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend)})
}).SetDebugData(new CutsceneDebugData(1153, DialogType.Event, "(D:285) ZABA3_1_speak", EventConstant.Speak, "params"))
}).SetDebugData(new CutsceneDebugData(1231, DialogType.Action, "ZABA3_1", "params"))
}).SetDebugData<RootCutscene>(new CutsceneDebugData(285, DialogType.Dialog, "??abki- ka??da random 3 odzywki + wskakuje na swoje miejsce", "params"));
		// Registers dialog 285. Each speak event in this tree has a label starting with (D:285),
		// which matches the root id. The root's own debug label is used only as debug data, and
		// nothing in this method reads it.
		cutsceneManager.AddCutscene(root);
		
		// Dialog 283 is three Lektor_1 lines with indices 1, 2 and 3 and numbers 439, 778 and 779.
		// Unlike in 285, the numbers are not consecutive, so the index cannot be worked out from
		// the number here. Each line passes 25 to NPC_Mouth and Item_Animation and uses
		// ItemAnimationMode.Play with the single speak state. The group labels end in cz1, cz2 and
		// cz3, while the event labels are the same string and differ only by debug id (1136, 1441,
		// 1442).
		root = new RootCutscene(283, CutsceneFlags.Default, null, new Cutscene[] {
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new GroupCutscene(null, new Cutscene[] {
new SoundCutscene((short)(1), CutsceneFlags.Default, 439), 
new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(1), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 439), 
new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(1), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(25), 439), 
new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(1), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(25), ItemAnimationMode.Play, new ItemAnimationState[] {new ItemAnimationState("speak", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend)})
}).SetDebugData(new CutsceneDebugData(1136, DialogType.Event, "(D:283) Lektor_1_speak", EventConstant.Speak, "params"))
}).SetDebugData(new CutsceneDebugData(1214, DialogType.Action, "Lektor_1 cz1", "params")), 
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new GroupCutscene(null, new Cutscene[] {
new SoundCutscene((short)(2), CutsceneFlags.Default, 778), 
new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(2), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 778), 
new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(2), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(25), 778), 
new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(2), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(25), ItemAnimationMode.Play, new ItemAnimationState[] {new ItemAnimationState("speak", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend)})
}).SetDebugData(new CutsceneDebugData(1441, DialogType.Event, "(D:283) Lektor_1_speak", EventConstant.Speak, "params"))
}).SetDebugData(new CutsceneDebugData(1528, DialogType.Action, "Lektor_1 cz2", "params")), 
new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
new GroupCutscene(null, new Cutscene[] {
new SoundCutscene((short)(3), CutsceneFlags.Default, 779), 
new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(3), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 779), 
new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(3), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(25), 779), 
new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, (short)(3), Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, (short)(25), ItemAnimationMode.Play, new ItemAnimationState[] {new ItemAnimationState("speak", 0f, -1f, 0.3f, 1f, 1f, false, UnityEngine.WrapMode.Default, false, UnityEngine.AnimationBlendMode.Blend)})
}).SetDebugData(new CutsceneDebugData(1442, DialogType.Event, "(D:283) Lektor_1_speak", EventConstant.Speak, "params"))
}).SetDebugData(new CutsceneDebugData(1529, DialogType.Action, "Lektor_1 cz3", "params"))
}).SetDebugData<RootCutscene>(new CutsceneDebugData(283, DialogType.Dialog, "Intro MG zabki", "params"));
		// Registers dialog 283, the last tree. The method then returns without reading root again,
		// so this method keeps none of the seven trees after it finishes.
		cutsceneManager.AddCutscene(root);
	}
}
