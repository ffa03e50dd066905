/*
 * Builds eighteen cutscene trees and registers each with the shared CutsceneManager when
 * CreateDialogs is called. Every tree is a RootCutscene with a numeric id, an optional
 * RequirementsCheck and an ordered list of GroupCutscene steps. Each step has its own optional
 * check and holds actions such as speech, waits, flag writes, moves and location changes. Trees
 * reach each other only by number through QueueCutscene: 403 queues 364, 11 queues 14, 15, 12 and
 * 13, 397 queues 90, and 189 queues six dialogs. Flags on AdventureGame are the shared state that
 * checks read and later steps write.
 */
using UnityEngine;
using Random = System.Random;

/// <summary>
/// Has no fields and an empty constructor, and all work happens in the static CreateDialogs.
/// Registering this scene's trees therefore needs no instance of the class, and creating one
/// changes nothing in the manager. Every tree is rebuilt from scratch on each call, so no state
/// carries over between calls except what the manager itself keeps.
/// </summary>
public class scene__00_intro_30 {

    /// <summary>
    /// Empty: constructing the class registers no cutscenes; only CreateDialogs does.
    /// </summary>
    public scene__00_intro_30() {
    }



    /// <summary>
    /// Builds the trees one by one and passes each to AddCutscene right after it is constructed, in
    /// the order 404, 403, 364, 11, 14, 15, 12, 13, 397, 90, 189, 253, 186, 252, 185, 184, 183,
    /// 402. That order does not follow the queue links, since 403 names 364 before 364 exists;
    /// construction still works because QueueCutscene is given only a number. Calling the method a
    /// second time builds fresh trees with the same ids and passes them to AddCutscene again, and
    /// how duplicates are handled is up to the manager. The method returns nothing and keeps no
    /// reference to any tree.
    /// </summary>
    public static void CreateDialogs() {
        // The singleton is read once into a local, so all eighteen AddCutscene calls target the
        // same manager object even if Instance were to change while this runs. Nothing here
        // creates the manager. If Instance is null at this point, the first AddCutscene call, made
        // only after root 404 is fully built, throws a NullReferenceException and no tree is
        // registered. The manager therefore has to be set up before CreateDialogs is called.
        var cutsceneManager = CutsceneManager.Instance;
        // One variable is reused for every tree. Each assignment replaces the previous root, so a
        // tree reaches the manager only through the AddCutscene call that directly follows its
        // construction. Deleting one of those calls drops that tree silently, and the next
        // assignment leaves it unreachable. The initial null is never passed anywhere, because the
        // first use is the assignment of root 404. When adding a tree, keep the
        // build-then-register pattern so that no tree is overwritten before it is registered.
        RootCutscene _root = null;

        // Root 404 has no root-level requirement and one blocking step whose only action is
        // SaveCutscene with the string "false". The same one-action save step closes root 189, and
        // root 11 issues a "true" save directly before a "false" one. The inner event uses debug
        // id 1, as every plain "Save game" event in this method does, while the enclosing action
        // carries its own id, 1744. As with every node here, debug data is attached through a
        // chained SetDebugData call, and that call's return value is what gets nested into the
        // parent constructor.
        _root = new RootCutscene(404, CutsceneFlags.Default, null,
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new SaveCutscene("false").SetDebugData(new CutsceneDebugData(1, DialogType.Event, "Save game", EventConstant.SaveGame,
                "params")) //system interactions
            ).SetDebugData(new CutsceneDebugData(1744, DialogType.Action, "Save game",
            "params")) //system interactions
        ).SetDebugData(new CutsceneDebugData(404, DialogType.Dialog, "Preload do 00_intro (on load stage)",
            "params"));
        // Registers root 404. No QueueCutscene in this method names 404, so none of these trees
        // leads to it. The same holds for 403, 11, 397, 189 and 402. The other twelve roots (364,
        // 14, 15, 12, 13, 90, 253, 186, 252, 185, 184 and 183) are named in this method only by
        // QueueCutscene calls inside those six. A tree that no QueueCutscene names here can only
        // be started by its id from outside these trees.
        cutsceneManager.AddCutscene(_root);

        // Root 403 runs seven steps in order: queue dialog 364 with true, move both NPCs, wait 5
        // s, wait 1 s, fade out, and switch to location 1. The move step uses the shorter
        // GroupCutscene(null, ...) form, with no id and no Blocker flag, unlike the six steps
        // around it. It sends NPC_PRO to PRO_start3 with WalkType.Walk and an empty string, and
        // NPC_MIS to WYWE1_exit with WalkType.Default and "NIC". The two waits are separate
        // blocking steps that together put 6 s between the move step and the fade. Root 402
        // repeats only the last two steps.
        _root = new RootCutscene(403, CutsceneFlags.Default, null,
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new QueueCutscene(364, true).SetDebugData(new CutsceneDebugData(1587, DialogType.Event, "Query: Dialog na intro", EventConstant.Query,
                "params")) //Query: Dialog na intro
            ).SetDebugData(new CutsceneDebugData(1745, DialogType.Action, "Query: Dialog na intro",
            "params")),
            new GroupCutscene(null,
                new NPC_MoveTo(-1, CutsceneFlags.Default, AdventureGame.NPC_PRO, "", new NPC_MoveTarget("PRO_start3", WalkType.Walk)).SetDebugData(new CutsceneDebugData(1027, DialogType.Event, "PRO idzie do PRO_start3", EventConstant.WalkTo,
                "params")), //NPC_PRO: PRO_start3, Walk
                new NPC_MoveTo(-1, CutsceneFlags.Default, AdventureGame.NPC_MIS, "NIC", new NPC_MoveTarget("WYWE1_exit", WalkType.Default)).SetDebugData(new CutsceneDebugData(1328, DialogType.Event, "WalkTo WYWE1_exit", EventConstant.WalkTo,
                "params")) //NPC_MIS: WYWE1_exit, Default
            ).SetDebugData(new CutsceneDebugData(1747, DialogType.Action, "Wychodz?? #flags=default#",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 5f).SetDebugData(new CutsceneDebugData(1588, DialogType.Event, "Wait 5s", EventConstant.WaitForSeconds,
                "params")) //Wait 5s
            ).SetDebugData(new CutsceneDebugData(1748, DialogType.Action, "Wait 5s",
            "params")), //Wait 5s
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1f).SetDebugData(new CutsceneDebugData(79, DialogType.Event, "Wait 1s", EventConstant.WaitForSeconds,
                "params")) //Wait 1s
            ).SetDebugData(new CutsceneDebugData(1756, DialogType.Action, "Wait 1s",
            "params")), //Wait 1s
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new FadeCutscene(Fade.FadeOut).SetDebugData(new CutsceneDebugData(20, DialogType.Event, "Fade wyjscie", EventConstant.Fade,
                "params")) //Fade wyjscie
            ).SetDebugData(new CutsceneDebugData(1749, DialogType.Action, "Fade wyjscie",
            "params")), //Fade wyjscie TO BLACK
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new SetLocationCutscene(1).SetDebugData(new CutsceneDebugData(52, DialogType.Event, "Change Scene 01", EventConstant.ChangeScene,
                "params")) //Change Scene01
            ).SetDebugData(new CutsceneDebugData(1750, DialogType.Action, "Change Scene 01",
            "params")) //Change Scene01

        ).SetDebugData(new CutsceneDebugData(403, DialogType.Dialog, "Preload do 00_intro (on enter stage)",
            "params"));
        // Registers root 403. Its queue step names 364 by number only, so the dialog tree
        // registered next is matched to this call by id alone. If root 364 is renumbered without
        // changing this QueueCutscene argument, or the other way round, the link breaks while
        // every tree still builds and registers without error. The same rule applies to every
        // QueueCutscene in this method, so renumber a root together with each call that names it.
        cutsceneManager.AddCutscene(_root);

        // Root 364 is a six-line exchange in which speech steps alternate with blocking waits of
        // 0.5, 0.5, 0.25, 0.5 and 0.5 s, 2.25 s of pauses in all. Each speech step wraps one inner
        // GroupCutscene(null, ...) whose sound, subtitle, mouth and animation actions share one
        // running index and one line id. The index runs 1 to 6 here and restarts at 1 in every
        // root. The line ids run 521, 522, 1157, 523, 524, 525, so they do not follow speaking
        // order. Editing a line means changing the index and id in all four actions together.
        _root = new RootCutscene(364, CutsceneFlags.Default, null,
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,

                new GroupCutscene(null,// NPC_PRO: speak_1 >> 521
                    new SoundCutscene(1, CutsceneFlags.Default, 521),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 521),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, 521),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, ItemAnimationMode.Blend | ItemAnimationMode.Random,
                        new ItemAnimationState("Introspeak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("Introspeak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("Introspeak_3", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(1323, DialogType.Event, "(D:364) PRO_1_speak", EventConstant.Speak,
                "params")) //NPC_PRO: speak_1 >> 521 | Subtitle #521# | NPC_PRO, Rnd(Introspeak_1, Introspeak_2, Introspeak_3)
            ).SetDebugData(new CutsceneDebugData(1443, DialogType.Action, "PRO_1",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 0.5f).SetDebugData(new CutsceneDebugData(1253, DialogType.Event, "Wait 0_5", EventConstant.WaitForSeconds,
                "params")) //Wait 0_5
            ).SetDebugData(new CutsceneDebugData(1761, DialogType.Action, "Wait 0_5",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,

                new GroupCutscene(null,// NPC_MIS: speak_1 >> 522
                    new SoundCutscene(2, CutsceneFlags.Default, 522),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 522),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, 522),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, ItemAnimationMode.Blend,
                        new ItemAnimationState("speak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_3", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_4", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(1324, DialogType.Event, "(D:364) MIS_1_speak cz1", EventConstant.Speak,
                "params")) //NPC_MIS: speak_1 >> 522 | Subtitle #522# | NPC_MIS
            ).SetDebugData(new CutsceneDebugData(1444, DialogType.Action, "MIS_1 cz1",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 0.5f).SetDebugData(new CutsceneDebugData(1253, DialogType.Event, "Wait 0_5", EventConstant.WaitForSeconds,
                "params")) //Wait 0_5
            ).SetDebugData(new CutsceneDebugData(1755, DialogType.Action, "Wait 0_5",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,

                new GroupCutscene(null,// NPC_MIS: speak_1 >> 1157
                    new SoundCutscene(3, CutsceneFlags.Default, 1157),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1157),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, 1157),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, ItemAnimationMode.Blend,
                        new ItemAnimationState("speak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_3", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_4", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(1591, DialogType.Event, "(D:364) MIS_2_speak", EventConstant.Speak,
                "params")) //NPC_MIS: speak_1 >> 1157 | Subtitle #1157# | NPC_MIS
            ).SetDebugData(new CutsceneDebugData(1754, DialogType.Action, "MIS_2 cz2",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 0.25f).SetDebugData(new CutsceneDebugData(1255, DialogType.Event, "Wait 0_25", EventConstant.WaitForSeconds,
                "params")) //Wait 0_25
            ).SetDebugData(new CutsceneDebugData(1758, DialogType.Action, "Wait 0_5",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,

                new GroupCutscene(null,// NPC_PRO: speak_1 >> 523
                    new SoundCutscene(4, CutsceneFlags.Default, 523),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 523),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, 523),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, ItemAnimationMode.Blend | ItemAnimationMode.Random,
                        new ItemAnimationState("Introspeak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("Introspeak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("Introspeak_3", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(1325, DialogType.Event, "(D:364) PRO_1_speak", EventConstant.Speak,
                "params")) //NPC_PRO: speak_1 >> 523 | Subtitle #523# | NPC_PRO, Rnd(Introspeak_1, Introspeak_2, Introspeak_3)
            ).SetDebugData(new CutsceneDebugData(1445, DialogType.Action, "PRO_1",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 0.5f).SetDebugData(new CutsceneDebugData(1253, DialogType.Event, "Wait 0_5", EventConstant.WaitForSeconds,
                "params")) //Wait 0_5
            ).SetDebugData(new CutsceneDebugData(1759, DialogType.Action, "Wait 0_5",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,

                new GroupCutscene(null,// NPC_MIS: speak_1 >> 524
                    new SoundCutscene(5, CutsceneFlags.Default, 524),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 5, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 524),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 5, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, 524),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 5, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, ItemAnimationMode.Blend,
                        new ItemAnimationState("speak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_3", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_4", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(1326, DialogType.Event, "(D:364) MIS_1_speak", EventConstant.Speak,
                "params")) //NPC_MIS: speak_1 >> 524 | Subtitle #524# | NPC_MIS
            ).SetDebugData(new CutsceneDebugData(1446, DialogType.Action, "MIS_1",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 0.5f).SetDebugData(new CutsceneDebugData(1253, DialogType.Event, "Wait 0_5", EventConstant.WaitForSeconds,
                "params")) //Wait 0_5
            ).SetDebugData(new CutsceneDebugData(1760, DialogType.Action, "Wait 0_5",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,

                new GroupCutscene(null,// NPC_PRO: speak_1 >> 525
                    new SoundCutscene(6, CutsceneFlags.Default, 525),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 6, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 525),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 6, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, 525),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 6, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, ItemAnimationMode.Blend | ItemAnimationMode.Random,
                        new ItemAnimationState("Introspeak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("Introspeak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("Introspeak_3", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(1327, DialogType.Event, "(D:364) PRO_1_speak", EventConstant.Speak,
                "params")) //NPC_PRO: speak_1 >> 525 | Subtitle #525# | NPC_PRO, Rnd(Introspeak_1, Introspeak_2, Introspeak_3)
            ).SetDebugData(new CutsceneDebugData(1447, DialogType.Action, "PRO_1",
            "params"))
         ).SetDebugData(new CutsceneDebugData(364, DialogType.Dialog, "Dialog na intro",
            "params")); //NPC_PRO: speak_1 >> 521 | Subtitle #521# | NPC_PRO, Rnd(Introspeak_1, Introspeak_2, Introspeak_3), Wait 0_5, NPC_MIS: speak_1 >> 522 | Subtitle #522# | NPC_MIS, Wait 0_5, NPC_MIS: speak_1 >> 1157 | Subtitle #1157# | NPC_MIS, Wait 0_25, NPC_PRO: speak_1 >> 523 | Subtitle #523# | NPC_PRO, Rnd(Introspeak_1, Introspeak_2, Introspeak_3), Wait 0_5, NPC_MIS: speak_1 >> 524 | Subtitle #524# | NPC_MIS, Wait 0_5, NPC_PRO: speak_1 >> 525 | Subtitle #525# | NPC_PRO, Rnd(Introspeak_1, Introspeak_2, Introspeak_3)
        // Registers root 364. In it, NPC_PRO's speech animation uses ItemAnimationMode.Blend |
        // ItemAnimationMode.Random over three Introspeak states, while NPC_MIS uses Blend alone
        // over four speak states. That split between the two NPCs holds in every speech block of
        // this method, though elsewhere PRO's states are named speak_1 to speak_3. Every
        // ItemAnimationState in the method passes the same five numbers after its name, so states
        // differ only by name. The subtitle, mouth and animation actions pass IgonreCustomEvent
        // and IgnoreCutsceneId in the same slots each time.
        cutsceneManager.AddCutscene(_root);

        // Root 11 first sets NPC_MIS's skin from flag_00_Jak_porusza_sie_uszat: the plywa value
        // selects skin 1, chodzi selects skin 30, and any other value leaves the skin unchanged.
        // It then tests flag_00_Numer_wyjscia_wejscia in five gated steps: 1 queues root 14, 2
        // queues 15, 3 queues 12, 4 queues 13, and 0 waits 2 s. The root ids do not rise with the
        // entrance numbers, so check this mapping when adding or renumbering an entrance. A flag
        // value outside 0 to 4 meets none of the five checks, and none of those steps acts.
        _root = new RootCutscene(11, CutsceneFlags.Default, null,
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_plywa, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1303, DialogType.Event, "WIZ_CheckFlag_00 - Jak porusza sie uszat_==_plywa", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_00 - Jak porusza sie uszat_==_plywa
                ),
                new NPC_SetSkin(AdventureGame.NPC_MIS, 1).SetDebugData(new CutsceneDebugData(83, DialogType.Event, "Change skin MIS w kajaku", EventConstant.ChangeSkin,
                "params")) //Change skin MIS w kajaku
            ).SetDebugData(new CutsceneDebugData(1417, DialogType.Action, "Change skin MIS w kajaku",
            "params")), //Change skin MIS w kajaku
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_chodzi, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1302, DialogType.Event, "WIZ_CheckFlag_00 - Jak porusza sie uszat_==_chodzi", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_00 - Jak porusza sie uszat_==_chodzi
                ),
                new NPC_SetSkin(AdventureGame.NPC_MIS, 30).SetDebugData(new CutsceneDebugData(81, DialogType.Event, "Change skin MIS na piechote", EventConstant.ChangeSkin,
                "params")) //Change skin MIS na piechote
            ).SetDebugData(new CutsceneDebugData(1416, DialogType.Action, "Change skin MIS na piechote",
            "params")), //Change skin MIS na piechote
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_1, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(2, DialogType.Event, "WIZ_CheckFlag_00 - Numer wyjscia wejscia_==_1", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_00 - Numer wyjscia wejscia_==_1
                ),
                new QueueCutscene(14, false).SetDebugData(new CutsceneDebugData(6, DialogType.Event, "Query: Wejscie 1", EventConstant.Query,
                "params")) //Query: Wejscie 1
            ).SetDebugData(new CutsceneDebugData(2, DialogType.Action, "... wejsciem 1",
            "params")), //... wejsciem 1
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_2, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(3, DialogType.Event, "WIZ_CheckFlag_00 - Numer wyjscia wejscia_==_2", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_00 - Numer wyjscia wejscia_==_2
                ),
                new QueueCutscene(15, false).SetDebugData(new CutsceneDebugData(7, DialogType.Event, "Query: Wejscie 2", EventConstant.Query,
                "params")) //Query: Wejscie 2
            ).SetDebugData(new CutsceneDebugData(3, DialogType.Action, "... wejsciem 2",
            "params")), //... wejsciem 2
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_3, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(4, DialogType.Event, "WIZ_CheckFlag_00 - Numer wyjscia wejscia_==_3", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_00 - Numer wyjscia wejscia_==_3
                ),
                new QueueCutscene(12, false).SetDebugData(new CutsceneDebugData(8, DialogType.Event, "Query: Wejscie 3", EventConstant.Query,
                "params")) //Query: Wejscie 3
            ).SetDebugData(new CutsceneDebugData(4, DialogType.Action, "... wejsciem 3",
            "params")), //... wejsciem 3
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_4, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(5, DialogType.Event, "WIZ_CheckFlag_00 - Numer wyjscia wejscia_==_4", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_00 - Numer wyjscia wejscia_==_4
                ),
                new QueueCutscene(13, false).SetDebugData(new CutsceneDebugData(9, DialogType.Event, "Query: Wejscie 4", EventConstant.Query,
                "params")) //Query: Wejscie 4
            ).SetDebugData(new CutsceneDebugData(5, DialogType.Action, "... wejsciem 4",
            "params")), //... wejsciem 4
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_0, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(14, DialogType.Event, "WIZ_CheckFlag_00 - Numer wyjscia wejscia_==_0", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_00 - Numer wyjscia wejscia_==_0
                ),
                new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2f).SetDebugData(new CutsceneDebugData(78, DialogType.Event, "Wait 2s", EventConstant.WaitForSeconds,
                "params")) //Wait 2s
            ).SetDebugData(new CutsceneDebugData(1525, DialogType.Action, "... bez wejscia - Wait 2s",
            "params")), //... bez wejscia - Wait 2s
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new SetFlagCutscene(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_0, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(21, DialogType.Event, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_0", EventConstant.SetFlag,
                "params")), //WIZ_SetFlag_00 - Numer wyjscia wejscia_=_0
                new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 0.5f).SetDebugData(new CutsceneDebugData(1253, DialogType.Event, "Wait 0_5", EventConstant.WaitForSeconds,
                "params")) //Wait 0_5
            ).SetDebugData(new CutsceneDebugData(16, DialogType.Action, "SetFlag_00 - Numer wyjscia wejscia_=_0",
            "params")), //SetFlag_00 - Numer wyjscia wejscia_=_0
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_LastLocation, AdventureGame.enum_LastLocation_30, CheckFlagOperator.NotEquals).SetDebugData(new CutsceneDebugData(1599, DialogType.Event, "WIZ_CheckFlag_LastLocation_!=_30", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_LastLocation_!=_30
                ),
                new SaveCutscene("true").SetDebugData(new CutsceneDebugData(248, DialogType.Event, "Save game- Print screen", EventConstant.SaveGame,
                "params")), //system interactions
                new SaveCutscene("false").SetDebugData(new CutsceneDebugData(1, DialogType.Event, "Save game", EventConstant.SaveGame,
                "params")) //system interactions
            ).SetDebugData(new CutsceneDebugData(1146, DialogType.Action, "Save game- Print screen",
            "params")), //Save game- Print screen
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,

                new EnterStageCutscene().SetDebugData(new CutsceneDebugData(1576, DialogType.Event, "PLAY enter stage", EventConstant.PlayEnterStage,
                "params")) //PLAY enter stage
            ).SetDebugData(new CutsceneDebugData(1771, DialogType.Action, "PLAY enter stage",
            "params"))

        ).SetDebugData(new CutsceneDebugData(11, DialogType.Dialog, "Wejscie na plansze ... WYWE",
            "params")); //Check flag 00 - Jak porusza sie uszat, 11_44, Check flag 00 - Jak porusza sie uszat, 11_28, Check flag 00 - Numer wyjscia wejscia, 11_40, Check flag 00 - Numer wyjscia wejscia, 11_45, Check flag 00 - Numer wyjscia wejscia, 11_41, Check flag 00 - Numer wyjscia wejscia, 11_42, Check flag 00 - Numer wyjscia wejscia, 11_17, Set flag 00 - Numer wyjscia wejscia, Wait 0_5, Check flag LastLocation, 11_46, Save 0, 11_10
        // Registers root 11. After the five checks, an unconditional step writes 0 back into
        // flag_00_Numer_wyjscia_wejscia and waits 0.5 s; it is placed after all five checks of
        // that same flag. For example, entering with 3, the third check's requirement holds, the
        // value-0 check's does not, and the reset then stores 0. Next, a gated step runs only when
        // flag_LastLocation is not 30 and issues a "true" save followed by a "false" save.
        // EnterStageCutscene closes the tree. Root 90 also writes 0 to this flag before its
        // location change.
        cutsceneManager.AddCutscene(_root);

        // Root 14 first teleports NPC_MIS to WYWE1_exit in an unconditional step, so the walk that
        // follows starts from that point. The walk to WYWE1_talk with WalkType.Default is chosen
        // by flag_00_Jak_porusza_sie_uszat. The chodzi value passes "/CameraPlane/Main Camera" as
        // the string argument and plywa passes "SRODEK"; these are the same two values root 11
        // uses to pick skins 30 and 1. Any other value skips both walks and leaves NPC_MIS at
        // WYWE1_exit. Roots 15, 12 and 13 repeat this shape with WYWE2, WYWE3 and WYWE4.
        _root = new RootCutscene(14, CutsceneFlags.Default, null,

            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new NPC_SetPosition(AdventureGame.NPC_MIS, "WYWE1_exit").SetDebugData(new CutsceneDebugData(10, DialogType.Event, "Teleport MIS WYWE1_exit", EventConstant.Teleport,
                "params")) //Teleport MIS WYWE1_exit
            ).SetDebugData(new CutsceneDebugData(6, DialogType.Action, "Teleport MIS WYWE1_exit",
            "params")), //Teleport MIS WYWE1_exit
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_chodzi, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1302, DialogType.Event, "WIZ_CheckFlag_00 - Jak porusza sie uszat_==_chodzi", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_00 - Jak porusza sie uszat_==_chodzi
                ),
                new NPC_MoveTo(-1, CutsceneFlags.Default, AdventureGame.NPC_MIS, "/CameraPlane/Main Camera", new NPC_MoveTarget("WYWE1_talk", WalkType.Default)).SetDebugData(new CutsceneDebugData(15, DialogType.Event, "MIS wchodzi wejsciem 1", EventConstant.WalkTo,
                "params")) //MIS wchodzi wejsciem 1
            ).SetDebugData(new CutsceneDebugData(10, DialogType.Action, "MIS wchodzi wejsciem 1",
            "params")), //MIS wchodzi wejsciem 1
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_plywa, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1303, DialogType.Event, "WIZ_CheckFlag_00 - Jak porusza sie uszat_==_plywa", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_00 - Jak porusza sie uszat_==_plywa
                ),
                new NPC_MoveTo(-1, CutsceneFlags.Default, AdventureGame.NPC_MIS, "SRODEK", new NPC_MoveTarget("WYWE1_talk", WalkType.Default)).SetDebugData(new CutsceneDebugData(1298, DialogType.Event, "MIS wplywa wejsciem 1", EventConstant.WalkTo,
                "params")) //MIS wplywa wejsciem 1
            ).SetDebugData(new CutsceneDebugData(1412, DialogType.Action, "MIS wplywa wejsciem 1",
            "params")) //MIS wplywa wejsciem 1

        ).SetDebugData(new CutsceneDebugData(14, DialogType.Dialog, "Wejscie 1",
            "params")); //Check flag 00 - Jak porusza sie uszat, 14_18, Check flag 00 - Jak porusza sie uszat, 14_30
        // Registers root 14, which root 11 queues with false when the entrance flag is 1. The flag
        // checks here, and in roots 15, 12 and 13, carry debug ids 1302 and 1303, the same ids as
        // the skin checks in root 11. Throughout this method debug ids repeat wherever the same
        // check or action recurs, such as 1253 for each 0.5 s wait, 20 for each fade and 1 for
        // each plain save. A debug id therefore names a kind of node rather than one node, and
        // searching by id finds every copy.
        cutsceneManager.AddCutscene(_root);

        // Root 15 is root 14 for entrance 2. It teleports NPC_MIS to WYWE2_exit, then walks it to
        // WYWE2_talk using "/CameraPlane/Main Camera" when flag_00_Jak_porusza_sie_uszat is
        // chodzi, or "SRODEK" when it is plywa. Root 11 queues it when
        // flag_00_Numer_wyjscia_wejscia equals 2. It has no root-level requirement, so within
        // these trees the only gate on reaching it is root 11's choice. The only gates inside it
        // are the two movement checks, which cover just those two values.
        _root = new RootCutscene(15, CutsceneFlags.Default, null,

            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new NPC_SetPosition(AdventureGame.NPC_MIS, "WYWE2_exit").SetDebugData(new CutsceneDebugData(11, DialogType.Event, "Teleport MIS WYWE2_exit", EventConstant.Teleport,
                "params")) //Teleport MIS WYWE2_exit
            ).SetDebugData(new CutsceneDebugData(7, DialogType.Action, "Teleport MIS WYWE2_exit",
            "params")), //Teleport MIS WYWE2_exit
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_chodzi, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1302, DialogType.Event, "WIZ_CheckFlag_00 - Jak porusza sie uszat_==_chodzi", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_00 - Jak porusza sie uszat_==_chodzi
                ),
                new NPC_MoveTo(-1, CutsceneFlags.Default, AdventureGame.NPC_MIS, "/CameraPlane/Main Camera", new NPC_MoveTarget("WYWE2_talk", WalkType.Default)).SetDebugData(new CutsceneDebugData(16, DialogType.Event, "MIS wchodzi wejsciem 2", EventConstant.WalkTo,
                "params")) //MIS wchodzi wejsciem 2
            ).SetDebugData(new CutsceneDebugData(11, DialogType.Action, "MIS wchodzi wejsciem 2",
            "params")), //MIS wchodzi wejsciem 2
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_plywa, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1303, DialogType.Event, "WIZ_CheckFlag_00 - Jak porusza sie uszat_==_plywa", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_00 - Jak porusza sie uszat_==_plywa
                ),
                new NPC_MoveTo(-1, CutsceneFlags.Default, AdventureGame.NPC_MIS, "SRODEK", new NPC_MoveTarget("WYWE2_talk", WalkType.Default)).SetDebugData(new CutsceneDebugData(1299, DialogType.Event, "MIS wplywa wejsciem 2", EventConstant.WalkTo,
                "params")) //MIS wplywa wejsciem 2
            ).SetDebugData(new CutsceneDebugData(1414, DialogType.Action, "MIS wplywa wejsciem 2",
            "params")) //MIS wplywa wejsciem 2

        ).SetDebugData(new CutsceneDebugData(15, DialogType.Dialog, "Wejscie 2",
            "params")); //Check flag 00 - Jak porusza sie uszat, 15_19, Check flag 00 - Jak porusza sie uszat, 15_31
        // Registers root 15. Its event debug ids are one higher than those in root 14: 11 for the
        // teleport, and 16 and 1299 for the walks. The action ids follow their own numbering.
        // These ids are passed only to SetDebugData, so changing them leaves the set of teleport,
        // move and check nodes built here as it is. Keep the walk's target point matched to the
        // teleport's exit point if one is renamed.
        cutsceneManager.AddCutscene(_root);

        // Root 12 serves entrance 3 with the same shape. It teleports NPC_MIS to WYWE3_exit, then
        // walks it to WYWE3_talk, passing "/CameraPlane/Main Camera" for chodzi or "SRODEK" for
        // plywa. Root 11 queues this id for entrance value 3, not 2, and queues root 13 for value
        // 4, so the root numbers 12 to 15 run in a different order from the entrances 1 to 4 they
        // serve. When the movement flag holds neither value, NPC_MIS stays at WYWE3_exit after the
        // teleport.
        _root = new RootCutscene(12, CutsceneFlags.Default, null,

            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new NPC_SetPosition(AdventureGame.NPC_MIS, "WYWE3_exit").SetDebugData(new CutsceneDebugData(12, DialogType.Event, "Teleport MIS WYWE3_exit", EventConstant.Teleport,
                "params")) //Teleport MIS WYWE3_exit
            ).SetDebugData(new CutsceneDebugData(8, DialogType.Action, "Teleport MIS WYWE3_exit",
            "params")), //Teleport MIS WYWE3_exit
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_chodzi, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1302, DialogType.Event, "WIZ_CheckFlag_00 - Jak porusza sie uszat_==_chodzi", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_00 - Jak porusza sie uszat_==_chodzi
                ),
                new NPC_MoveTo(-1, CutsceneFlags.Default, AdventureGame.NPC_MIS, "/CameraPlane/Main Camera", new NPC_MoveTarget("WYWE3_talk", WalkType.Default)).SetDebugData(new CutsceneDebugData(17, DialogType.Event, "MIS wchodzi wejsciem 3", EventConstant.WalkTo,
                "params")) //MIS wchodzi wejsciem 3
            ).SetDebugData(new CutsceneDebugData(12, DialogType.Action, "MIS wchodzi wejsciem 3",
            "params")), //MIS wchodzi wejsciem 3
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_plywa, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1303, DialogType.Event, "WIZ_CheckFlag_00 - Jak porusza sie uszat_==_plywa", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_00 - Jak porusza sie uszat_==_plywa
                ),
                new NPC_MoveTo(-1, CutsceneFlags.Default, AdventureGame.NPC_MIS, "SRODEK", new NPC_MoveTarget("WYWE3_talk", WalkType.Default)).SetDebugData(new CutsceneDebugData(1300, DialogType.Event, "MIS wplywa wejsciem 3", EventConstant.WalkTo,
                "params")) //MIS wplywa wejsciem 3
            ).SetDebugData(new CutsceneDebugData(1411, DialogType.Action, "MIS wplywa wejsciem 3",
            "params")) //MIS wplywa wejsciem 3

        ).SetDebugData(new CutsceneDebugData(12, DialogType.Dialog, "Wejscie 3",
            "params")); //Check flag 00 - Jak porusza sie uszat, 12_20, Check flag 00 - Jak porusza sie uszat, 12_32
        // Registers root 12. Among the trees built in this method it is reached only through root
        // 11's value-3 step. That step passes false as QueueCutscene's second argument, as all
        // four entrance queues do. Every dialog queue in roots 403, 397 and 189 passes true. Keep
        // that argument consistent with its neighbours when adding an entrance or a dialog branch.
        cutsceneManager.AddCutscene(_root);

        // Root 13 serves entrance 4. It teleports NPC_MIS to WYWE4_exit, then walks it to
        // WYWE4_talk with "/CameraPlane/Main Camera" for chodzi or "SRODEK" for plywa. Root 11
        // queues it for entrance value 4. As in the other three entrance roots, the two walk steps
        // are both blocking and gated on two different named values of the same flag. Their order,
        // chodzi before plywa, matches roots 14, 15 and 12.
        _root = new RootCutscene(13, CutsceneFlags.Default, null,

            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new NPC_SetPosition(AdventureGame.NPC_MIS, "WYWE4_exit").SetDebugData(new CutsceneDebugData(13, DialogType.Event, "Teleport MIS WYWE4_exit", EventConstant.Teleport,
                "params")) //Teleport MIS WYWE4_exit
            ).SetDebugData(new CutsceneDebugData(9, DialogType.Action, "Teleport MIS WYWE4_exit",
            "params")), //Teleport MIS WYWE4_exit
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_chodzi, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1302, DialogType.Event, "WIZ_CheckFlag_00 - Jak porusza sie uszat_==_chodzi", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_00 - Jak porusza sie uszat_==_chodzi
                ),
                new NPC_MoveTo(-1, CutsceneFlags.Default, AdventureGame.NPC_MIS, "/CameraPlane/Main Camera", new NPC_MoveTarget("WYWE4_talk", WalkType.Default)).SetDebugData(new CutsceneDebugData(18, DialogType.Event, "MIS wchodzi wejsciem 4", EventConstant.WalkTo,
                "params")) //MIS wchodzi wejsciem 4
            ).SetDebugData(new CutsceneDebugData(13, DialogType.Action, "MIS wchodzi wejsciem 4",
            "params")), //MIS wchodzi wejsciem 4
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_plywa, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1303, DialogType.Event, "WIZ_CheckFlag_00 - Jak porusza sie uszat_==_plywa", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_00 - Jak porusza sie uszat_==_plywa
                ),
                new NPC_MoveTo(-1, CutsceneFlags.Default, AdventureGame.NPC_MIS, "SRODEK", new NPC_MoveTarget("WYWE4_talk", WalkType.Default)).SetDebugData(new CutsceneDebugData(1301, DialogType.Event, "MIS wplywa wejsciem 4", EventConstant.WalkTo,
                "params")) //MIS wplywa wejsciem 4
            ).SetDebugData(new CutsceneDebugData(1413, DialogType.Action, "MIS wplywa wejsciem 4",
            "params")) //MIS wplywa wejsciem 4

        ).SetDebugData(new CutsceneDebugData(13, DialogType.Dialog, "Wejscie 4",
            "params")); //Check flag 00 - Jak porusza sie uszat, 13_21, Check flag 00 - Jak porusza sie uszat, 13_33
        // Registers root 13, the last of the four entrance trees. Adding a fifth entrance would
        // take three changes: a new root of this shape, a new value-to-id step in root 11 placed
        // before its reset step, and a matching AdventureGame enum value. The enum value is needed
        // because root 11 compares the flag only against named enum constants.
        cutsceneManager.AddCutscene(_root);

        // Root 397 is gated at the root: flag_Location must equal enum_Location_21pomost. In the
        // entrance roots, by contrast, the checks sit on the individual steps. Its first blocking
        // step sends NPC_MIS walking to TRIG_talk with WalkType.Walk. In the same group it plays
        // the single state schowaj_trigger on item 60 in ItemAnimationMode.Play, using a shorter
        // Item_Animation overload that is given 60 directly. Its second step queues root 90 with
        // true. No QueueCutscene in this method names 397.
        _root = new RootCutscene(397, CutsceneFlags.Default, new RequirementsCheck(
                new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_21pomost, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(50, DialogType.Event, "WIZ_CheckFlag_Location_==_21pomost", EventConstant.CheckFlag,
                "params")) //WIZ_CheckFlag_Location_==_21pomost

            ),

            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new NPC_MoveTo(-1, CutsceneFlags.Default, AdventureGame.NPC_MIS, "", new NPC_MoveTarget("TRIG_talk", WalkType.Walk)).SetDebugData(new CutsceneDebugData(987, DialogType.Event, "MIS idzie do TRIG_talk", EventConstant.WalkTo,
                "params")), //NPC_MIS: TRIG_talk, Walk
                new Item_Animation(60, ItemAnimationMode.Play,
                    new ItemAnimationState("schowaj_trigger", 0f, -1f, .3f, 1f, 1f)
                ).SetDebugData(new CutsceneDebugData(386, DialogType.Event, "Anim Trigger - chowa się", EventConstant.Animate,
                "params")) //Anim Trigger - chowa się
            ).SetDebugData(new CutsceneDebugData(1712, DialogType.Action, "MIS idzie do TRIG_talk",
            "params")), //going to TRIG_talk
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new QueueCutscene(90, true).SetDebugData(new CutsceneDebugData(1554, DialogType.Event, "Query: Drop z inventory KOSZ - scena 21", EventConstant.Query,
                "params")) //Query: Drop z inventory KOSZ - scena 21
            ).SetDebugData(new CutsceneDebugData(1713, DialogType.Action, "Query: Drop z inventory KOSZ - scena 21",
            "params")) //Query: Drop z inventory KOSZ - scena 21

        ).SetDebugData(new CutsceneDebugData(397, DialogType.Dialog, "Prosiak - Wybor dialogu #scene=21#",
            "params"));
        // Registers root 397. Root 90, which it queues, is built and registered next. The only
        // link between them is the number 90 in the QueueCutscene call, so the two must be
        // renumbered together. Root 397 and root 189 are the only roots here with a root-level
        // RequirementsCheck, and in both it is a single comparison on flag_Location.
        cutsceneManager.AddCutscene(_root);

        // Root 90 runs four blocking steps. First it calls Item_Drop(42, false) and waits 3 s.
        // Next it sets flag_00_Stan_kosza to its brak_kosza value and fades out. Then it writes
        // flag_21pomost_ktore_wejscie = 2, skin 58 for NPC_MIS, flag_00_Numer_wyjscia_wejscia = 0
        // and flag_00_Jak_porusza_sie_uszat = chodzi. Last, SetLocationCutscene(21) changes
        // location, so all the writes come before the change. Traced through root 11's logic, the
        // values 0 and chodzi would select skin 30 and the value-0 branch that only waits 2 s.
        _root = new RootCutscene(90, CutsceneFlags.Default, null,

            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new Item_Drop(42, false).SetDebugData(new CutsceneDebugData(698, DialogType.Event, "Drop KOSZ", EventConstant.Drop,
                "params")), //Drop KOSZ
                new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3f).SetDebugData(new CutsceneDebugData(948, DialogType.Event, "Wait 3s", EventConstant.WaitForSeconds,
                "params")) //Wait 3s
            ).SetDebugData(new CutsceneDebugData(1087, DialogType.Action, "Drop KOSZ",
            "params")), //Drop KOSZ
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new SetFlagCutscene(AdventureGame.flag_00_Stan_kosza, AdventureGame.enum_00_Stan_kosza_xxxxxxxxxxxxxxxx_brak_kosza, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1020, DialogType.Event, "WIZ_SetFlag_00 - Stan kosza_=_brak kosza", EventConstant.SetFlag,
                "params")), //WIZ_SetFlag_00 - Stan kosza_=_brak kosza
                new FadeCutscene(Fade.FadeOut).SetDebugData(new CutsceneDebugData(20, DialogType.Event, "Fade wyjscie", EventConstant.Fade,
                "params")) //Fade wyjscie
            ).SetDebugData(new CutsceneDebugData(1088, DialogType.Action, "Fade wyjscie",
            "params")), //Fade wyjscie
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new SetFlagCutscene(AdventureGame.flag_21pomost_ktore_wejscie, AdventureGame.enum_21pomost_ktore_wejscie_2, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1024, DialogType.Event, "WIZ_SetFlag_21pomost- ktore wejscie?_=_2", EventConstant.SetFlag,
                "params")), //WIZ_SetFlag_21pomost- ktore wejscie?_=_2
                new NPC_SetSkin(AdventureGame.NPC_MIS, 58).SetDebugData(new CutsceneDebugData(1025, DialogType.Event, "Change skin MIS siedzi", EventConstant.ChangeSkin,
                "params")), //Change skin MIS siedzi
                new SetFlagCutscene(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_0, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(21, DialogType.Event, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_0", EventConstant.SetFlag,
                "params")), //WIZ_SetFlag_00 - Numer wyjscia wejscia_=_0
                new SetFlagCutscene(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_chodzi, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1305, DialogType.Event, "WIZ_SetFlag_00 - Jak porusza sie uszat_=_chodzi", EventConstant.SetFlag,
                "params")) //WIZ_SetFlag_00 - Jak porusza sie uszat_=_chodzi
            ).SetDebugData(new CutsceneDebugData(1090, DialogType.Action, "SetFlag_21pomost- ktore wejscie?_=_2",
            "params")), //SetFlag_21pomost- ktore wejscie?_=_2
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new SetLocationCutscene(21).SetDebugData(new CutsceneDebugData(72, DialogType.Event, "Change Scene 21", EventConstant.ChangeScene,
                "params")) //Change Scene21
            ).SetDebugData(new CutsceneDebugData(1089, DialogType.Action, "Change Scene 21",
            "params")) //Change Scene21

        ).SetDebugData(new CutsceneDebugData(90, DialogType.Dialog, "Drop z inventory KOSZ - scena 21",
            "params")); //Set flag 00 - Stan kosza, 90_2, Set flag 21pomost- ktore wejscie?, 90_4, Set flag 00 - Numer wyjscia wejscia, 90_1, Set flag 00 - Jak porusza sie uszat, 90_51
        // Registers root 90. The drop and the 3 s wait share the first group, and the Stan_kosza
        // write shares the second with the fade, so each pair forms one blocking step. The third
        // step's four writes reuse the event debug ids used elsewhere in this method for the same
        // writes; for instance, root 11 also uses 21 for resetting the entrance flag. Keeping the
        // location change in its own final step keeps it after every write.
        cutsceneManager.AddCutscene(_root);

        // Root 189 requires flag_Location to equal enum_Location_08mostek_chodzi. It then runs six
        // gated steps that each queue one dialog with true, in the order 253, 186, 252, 185, 184,
        // 183, and ends with an unconditional "false" save. The steps split on single comparisons.
        // Step 253 wants flag_00_MG_pompka at fail1, while 186 wants it at 0. Steps 252 and 185
        // share the pierwsza and wylowic_pompke checks but take flag_00_Inventory_HELM != 0 and ==
        // 0. Steps 184 and 183 share poszukac_nurka but take flag_08mostek_prosiaczek != 0 and ==
        // 0.
        _root = new RootCutscene(189, CutsceneFlags.Default, new RequirementsCheck(
                new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_08mostek_chodzi, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(37, DialogType.Event, "WIZ_CheckFlag_Location_==_08mostek_chodzi", EventConstant.CheckFlag,
                "params")) //WIZ_CheckFlag_Location_==_08mostek_chodzi

            ),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_00_MG_pompka, AdventureGame.enum_00_MG_pompka_fail1, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(972, DialogType.Event, "WIZ_CheckFlag_00 - MG pompka_==_fail1", EventConstant.CheckFlag,
                    "params")), //WIZ_CheckFlag_00 - MG pompka_==_fail1
                    new CheckFlagRequirement(AdventureGame.flag_12helm_rozmowa_z_bosmanem, AdventureGame.enum_12helm_rozmowa_z_bosmanem_nie_bylo, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(735, DialogType.Event, "WIZ_CheckFlag_12helm- rozmowa z bosmanem_==_nie bylo", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_12helm- rozmowa z bosmanem_==_nie bylo
                ),
                new QueueCutscene(253, true).SetDebugData(new CutsceneDebugData(970, DialogType.Event, "Query: Random gdy szukamy pompki", EventConstant.Query,
                "params")) //Query: Random gdy szukamy pompki
            ).SetDebugData(new CutsceneDebugData(1021, DialogType.Action, "Query: Random gdy szukamy pompki",
            "params")), //Query: Random gdy szukamy pompki
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_00_Jakie_mamy_zadanie, AdventureGame.enum_00_Jakie_mamy_zadanie_wylowic_pompke, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(713, DialogType.Event, "WIZ_CheckFlag_00- Jakie mamy zadanie?_==_wylowic pompke", EventConstant.CheckFlag,
                    "params")), //WIZ_CheckFlag_00- Jakie mamy zadanie?_==_wylowic pompke
                    new CheckFlagRequirement(AdventureGame.flag_11wydra_ktora_rozmowa_byla, AdventureGame.enum_11wydra_ktora_rozmowa_byla_druga, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(962, DialogType.Event, "WIZ_CheckFlag_11wydra- ktora rozmowa byla?_==_druga", EventConstant.CheckFlag,
                    "params")), //WIZ_CheckFlag_11wydra- ktora rozmowa byla?_==_druga
                    new CheckFlagRequirement(AdventureGame.flag_00_MG_pompka, AdventureGame.enum_00_MG_pompka_0, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(969, DialogType.Event, "WIZ_CheckFlag_00 - MG pompka_==_0", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_00 - MG pompka_==_0
                ),
                new QueueCutscene(186, true).SetDebugData(new CutsceneDebugData(598, DialogType.Event, "Query: Gadal z wydra i mamy HELM (PRO)", EventConstant.Query,
                "params")) //Query: Gadal z wydra i mamy HELM (PRO)
            ).SetDebugData(new CutsceneDebugData(682, DialogType.Action, "Query: Gadal z wydra i mamy HELM (PRO)",
            "params")), //Query: Gadal z wydra i mamy HELM (PRO)
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_11wydra_ktora_rozmowa_byla, AdventureGame.enum_11wydra_ktora_rozmowa_byla_pierwsza, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(780, DialogType.Event, "WIZ_CheckFlag_11wydra- ktora rozmowa byla?_==_pierwsza", EventConstant.CheckFlag,
                    "params")), //WIZ_CheckFlag_11wydra- ktora rozmowa byla?_==_pierwsza
                    new CheckFlagRequirement(AdventureGame.flag_00_Jakie_mamy_zadanie, AdventureGame.enum_00_Jakie_mamy_zadanie_wylowic_pompke, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(713, DialogType.Event, "WIZ_CheckFlag_00- Jakie mamy zadanie?_==_wylowic pompke", EventConstant.CheckFlag,
                    "params")), //WIZ_CheckFlag_00- Jakie mamy zadanie?_==_wylowic pompke
                    new CheckFlagRequirement(AdventureGame.flag_00_Inventory_HELM, AdventureGame.enum_00_Inventory_HELM_0, CheckFlagOperator.NotEquals).SetDebugData(new CutsceneDebugData(714, DialogType.Event, "WIZ_CheckFlag_00 - Inventory HE_IN na poz_!=_0", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_00 - Inventory HE_IN na poz_!=_0
                ),
                new QueueCutscene(252, true).SetDebugData(new CutsceneDebugData(966, DialogType.Event, "Query: PRO mamy chełm ale jeszcze nie dalismy go wydrze", EventConstant.Query,
                "params")) //Query: PRO mamy chełm ale jeszcze nie dalismy go wydrze
            ).SetDebugData(new CutsceneDebugData(1016, DialogType.Action, "Query: PRO mamy chełm ale jeszcze nie dalismy go wydrze",
            "params")), //Query: PRO mamy chełm ale jeszcze nie dalismy go wydrze
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_00_Jakie_mamy_zadanie, AdventureGame.enum_00_Jakie_mamy_zadanie_wylowic_pompke, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(713, DialogType.Event, "WIZ_CheckFlag_00- Jakie mamy zadanie?_==_wylowic pompke", EventConstant.CheckFlag,
                    "params")), //WIZ_CheckFlag_00- Jakie mamy zadanie?_==_wylowic pompke
                    new CheckFlagRequirement(AdventureGame.flag_00_Inventory_HELM, AdventureGame.enum_00_Inventory_HELM_0, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(724, DialogType.Event, "WIZ_CheckFlag_00 - Inventory HE_IN na poz_==_0", EventConstant.CheckFlag,
                    "params")), //WIZ_CheckFlag_00 - Inventory HE_IN na poz_==_0
                    new CheckFlagRequirement(AdventureGame.flag_11wydra_ktora_rozmowa_byla, AdventureGame.enum_11wydra_ktora_rozmowa_byla_pierwsza, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(780, DialogType.Event, "WIZ_CheckFlag_11wydra- ktora rozmowa byla?_==_pierwsza", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_11wydra- ktora rozmowa byla?_==_pierwsza
                ),
                new QueueCutscene(185, true).SetDebugData(new CutsceneDebugData(597, DialogType.Event, "Query: Gadal z wydra i nie mamy HELM", EventConstant.Query,
                "params")) //Query: Gadal z wydra i nie mamy HELM
            ).SetDebugData(new CutsceneDebugData(681, DialogType.Action, "Query: Gadal z wydra i nie mamy HELM",
            "params")), //Query: Gadal z wydra i nie mamy HELM
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_00_Jakie_mamy_zadanie, AdventureGame.enum_00_Jakie_mamy_zadanie_poszukac_nurka, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(681, DialogType.Event, "WIZ_CheckFlag_00- Jakie mamy zadanie?_==_poszukac nurka", EventConstant.CheckFlag,
                    "params")), //WIZ_CheckFlag_00- Jakie mamy zadanie?_==_poszukac nurka
                    new CheckFlagRequirement(AdventureGame.flag_08mostek_prosiaczek, AdventureGame.enum_08mostek_prosiaczek_0, CheckFlagOperator.NotEquals).SetDebugData(new CutsceneDebugData(720, DialogType.Event, "WIZ_CheckFlag_08mostek - prosiaczek_!=_0", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_08mostek - prosiaczek_!=_0
                ),
                new QueueCutscene(184, true).SetDebugData(new CutsceneDebugData(596, DialogType.Event, "Query: Szukamy nurka", EventConstant.Query,
                "params")) //Query: Szukamy nurka
            ).SetDebugData(new CutsceneDebugData(680, DialogType.Action, "Query: Szukamy nurka",
            "params")), //Query: Szukamy nurka
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_00_Jakie_mamy_zadanie, AdventureGame.enum_00_Jakie_mamy_zadanie_poszukac_nurka, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(681, DialogType.Event, "WIZ_CheckFlag_00- Jakie mamy zadanie?_==_poszukac nurka", EventConstant.CheckFlag,
                    "params")), //WIZ_CheckFlag_00- Jakie mamy zadanie?_==_poszukac nurka
                    new CheckFlagRequirement(AdventureGame.flag_08mostek_prosiaczek, AdventureGame.enum_08mostek_prosiaczek_0, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(717, DialogType.Event, "WIZ_CheckFlag_08mostek - prosiaczek_==_0", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_08mostek - prosiaczek_==_0
                ),
                new QueueCutscene(183, true).SetDebugData(new CutsceneDebugData(595, DialogType.Event, "Query: Gadała z sumem", EventConstant.Query,
                "params")) //Query: Gadała z sumem
            ).SetDebugData(new CutsceneDebugData(679, DialogType.Action, "Query: Gadała z sumem",
            "params")), //Query: Gadała z sumem
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new SaveCutscene("false").SetDebugData(new CutsceneDebugData(1, DialogType.Event, "Save game", EventConstant.SaveGame,
                "params")) //system interactions
            ).SetDebugData(new CutsceneDebugData(1687, DialogType.Action, "Save game",
            "params")) //system interactions

        ).SetDebugData(new CutsceneDebugData(189, DialogType.Dialog, "Prosiak - Wybor dialogu #scene=8#",
            "params")); //Check flag 00 - MG pompka, 189_19, Check flag 12helm- rozmowa z bosmanem, 189_27, Check flag 00- Jakie mamy zadanie?, 189_22, Check flag 11wydra- ktora rozmowa byla?, 189_31, Check flag 00 - MG pompka, 189_24, Check flag 00- Jakie mamy zadanie?, 189_23, Check flag 11wydra- ktora rozmowa byla?, 189_35, Check flag 00 - Inventory ... na poz_, 253_30, Check flag 00 - MG pompka, 189_32, Check flag 00 - Inventory ... na poz_, 189_36, Check flag 00- Jakie mamy zadanie?, 189_38, Check flag 08mostek - prosiaczek_, 189_39, Save 0, 253_2
        // Registers root 189. Root 183, queued from the last gated step, writes
        // flag_08mostek_prosiaczek to byla_1_rozmowa. If that value differs from the enum's 0
        // value, a later run of 189 matches the 184 step instead of the 183 step. The 184 step is
        // listed before the 183 step, so within one pass its check comes before 183 is queued. The
        // closing save step has no requirement, so it is not tied to whether any dialog was
        // queued.
        cutsceneManager.AddCutscene(_root);

        _root = new RootCutscene(253, CutsceneFlags.Default, null,
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new RandomFlagCutscene(AdventureGame.flag_random).SetDebugData(new CutsceneDebugData(177, DialogType.Event, "Random flagi 22", EventConstant.RandomValue,
                "params")) //Random flagi 22
            ).SetDebugData(new CutsceneDebugData(1024, DialogType.Action, "Random flagi 22",
            "params")), //Random flagi 22
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_random, AdventureGame.enum_random_1, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(213, DialogType.Event, "WIZ_CheckFlag_random_==_1", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_random_==_1
                ),

                new GroupCutscene(null,// NPC_PRO: speak_1 >> 364
                    new SoundCutscene(1, CutsceneFlags.Default, 364),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 364),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, 364),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, ItemAnimationMode.Blend | ItemAnimationMode.Random,
                        new ItemAnimationState("speak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_3", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(973, DialogType.Event, "(D:253) PRO_1_speak", EventConstant.Speak,
                "params")) //NPC_PRO: speak_1 >> 364 | Subtitle #364# | NPC_PRO, Rnd(speak_1, speak_2, speak_3)
            ).SetDebugData(new CutsceneDebugData(1025, DialogType.Action, "PRO_1",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_random, AdventureGame.enum_random_2, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(214, DialogType.Event, "WIZ_CheckFlag_random_==_2", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_random_==_2
                ),

                new GroupCutscene(null,// NPC_PRO: speak_1 >> 365
                    new SoundCutscene(2, CutsceneFlags.Default, 365),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 365),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, 365),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, ItemAnimationMode.Blend | ItemAnimationMode.Random,
                        new ItemAnimationState("speak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_3", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(974, DialogType.Event, "(D:253) PRO_1_speak", EventConstant.Speak,
                "params")) //NPC_PRO: speak_1 >> 365 | Subtitle #365# | NPC_PRO, Rnd(speak_1, speak_2, speak_3)
            ).SetDebugData(new CutsceneDebugData(1026, DialogType.Action, "PRO_1",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_random, AdventureGame.enum_random_3, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(215, DialogType.Event, "WIZ_CheckFlag_random_==_3", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_random_==_3
                ),

                new GroupCutscene(null,// NPC_PRO: speak_1 >> 366
                    new SoundCutscene(3, CutsceneFlags.Default, 366),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 366),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, 366),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, ItemAnimationMode.Blend | ItemAnimationMode.Random,
                        new ItemAnimationState("speak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_3", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(975, DialogType.Event, "(D:253) PRO_1_speak", EventConstant.Speak,
                "params")) //NPC_PRO: speak_1 >> 366 | Subtitle #366# | NPC_PRO, Rnd(speak_1, speak_2, speak_3)
            ).SetDebugData(new CutsceneDebugData(1027, DialogType.Action, "PRO_1",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_random, AdventureGame.enum_random_4, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(216, DialogType.Event, "WIZ_CheckFlag_random_==_4", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_random_==_4
                ),

                new GroupCutscene(null,// NPC_PRO: speak_1 >> 367
                    new SoundCutscene(4, CutsceneFlags.Default, 367),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 367),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, 367),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, ItemAnimationMode.Blend | ItemAnimationMode.Random,
                        new ItemAnimationState("speak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_3", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(976, DialogType.Event, "(D:253) PRO_1_speak", EventConstant.Speak,
                "params")) //NPC_PRO: speak_1 >> 367 | Subtitle #367# | NPC_PRO, Rnd(speak_1, speak_2, speak_3)
            ).SetDebugData(new CutsceneDebugData(1028, DialogType.Action, "PRO_1",
            "params"))

        ).SetDebugData(new CutsceneDebugData(253, DialogType.Dialog, "PRO random gdy szukamy pompki",
            "params")); //NPC_PRO: speak_1 >> 364 | Subtitle #364# | NPC_PRO, Rnd(speak_1, speak_2, speak_3), NPC_PRO: speak_1 >> 365 | Subtitle #365# | NPC_PRO, Rnd(speak_1, speak_2, speak_3), NPC_PRO: speak_1 >> 366 | Subtitle #366# | NPC_PRO, Rnd(speak_1, speak_2, speak_3), NPC_PRO: speak_1 >> 367 | Subtitle #367# | NPC_PRO, Rnd(speak_1, speak_2, speak_3)
        // Registers root 253, which root 189 queues when flag_00_MG_pompka is fail1 and
        // flag_12helm_rozmowa_z_bosmanem is nie_bylo. The indexes 1 to 4 on its speech actions
        // follow step order, even though for one value of flag_random at most one of the four
        // equality checks can hold. Its random write uses the same event debug id, 177, as the one
        // in root 184, and both write the same flag_random.
        cutsceneManager.AddCutscene(_root);

        // Root 186 is a single blocking step with one NPC_PRO line, id 270 at index 1, animated
        // with Blend | Random over speak_1 to speak_3. It has no requirement of its own. Root 189
        // queues it when flag_00_Jakie_mamy_zadanie is wylowic_pompke,
        // flag_11wydra_ktora_rozmowa_byla is druga and flag_00_MG_pompka is at its 0 value. The
        // inner speech group carries the event debug data and the outer blocking group carries the
        // action debug data, the same two-level pattern every speech block here follows.
        _root = new RootCutscene(186, CutsceneFlags.Default, null,
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new GroupCutscene(null,// NPC_PRO: speak_1 >> 270
                    new SoundCutscene(1, CutsceneFlags.Default, 270),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 270),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, 270),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, ItemAnimationMode.Blend | ItemAnimationMode.Random,
                        new ItemAnimationState("speak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_3", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(586, DialogType.Event, "(D:186) PRO_1_speak", EventConstant.Speak,
                "params")) //NPC_PRO: speak_1 >> 270 | Subtitle #270# | NPC_PRO, Rnd(speak_1, speak_2, speak_3)
            ).SetDebugData(new CutsceneDebugData(667, DialogType.Action, "PRO_1",
            "params"))

        ).SetDebugData(new CutsceneDebugData(186, DialogType.Dialog, "pro Gadal z wydra i mamy HELM (PRO)",
            "params")); //NPC_PRO: speak_1 >> 270 | Subtitle #270# | NPC_PRO, Rnd(speak_1, speak_2, speak_3)
        // Registers root 186. Unlike roots 252 and 183, it changes no flag and leaves NPC_PRO's
        // active state as it was. Running it leaves unchanged the flags that root 189 checked to
        // queue it, so the same flag state leads 189 to queue it again.
        cutsceneManager.AddCutscene(_root);

        // Root 252 plays one NPC_MIS line, id 363 at index 1, and in the same blocking step calls
        // Item_SetActive(NPC_PRO, false). The deactivation is a sibling of the inner speech group
        // rather than a step of its own, so its timing against the line is whatever GroupCutscene
        // does with its children. Root 189 queues this tree when flag_00_Inventory_HELM is not at
        // its 0 value, together with the wylowic_pompke and pierwsza checks. Root 183 deactivates
        // NPC_PRO the same way.
        _root = new RootCutscene(252, CutsceneFlags.Default, null,
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,

                new GroupCutscene(null,// NPC_MIS: speak_1 >> 363
                    new SoundCutscene(1, CutsceneFlags.Default, 363),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 363),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, 363),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, ItemAnimationMode.Blend,
                        new ItemAnimationState("speak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_3", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_4", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(967, DialogType.Event, "(D:252) MIS_1_speak", EventConstant.Speak,
                "params")), //NPC_MIS: speak_1 >> 363 | Subtitle #363# | NPC_MIS
                new Item_SetActive(AdventureGame.NPC_PRO, false).SetDebugData(new CutsceneDebugData(892, DialogType.Event, "AktywnyOff PRO", EventConstant.ActorActive,
                "params")) //AktywnyOff PRO
            ).SetDebugData(new CutsceneDebugData(1017, DialogType.Action, "MIS_1",
            "params"))

        ).SetDebugData(new CutsceneDebugData(252, DialogType.Dialog, "PRO mamy chełm ale jeszcze nie dalismy go wydrze",
            "params")); //NPC_MIS: speak_1 >> 363 | Subtitle #363# | NPC_MIS, Item AktywnyOff PRO
        // Registers root 252. Item_SetActive with true appears nowhere in this method, so none of
        // these trees turns NPC_PRO back on after 252 or 183 switches it off.
        cutsceneManager.AddCutscene(_root);

        _root = new RootCutscene(185, CutsceneFlags.Default, null,
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,

                new GroupCutscene(null,// NPC_PRO: speak_1 >> 268
                    new SoundCutscene(1, CutsceneFlags.Default, 268),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 268),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, 268),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, ItemAnimationMode.Blend | ItemAnimationMode.Random,
                        new ItemAnimationState("speak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_3", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(584, DialogType.Event, "(D:185) PRO_1_speak", EventConstant.Speak,
                "params")) //NPC_PRO: speak_1 >> 268 | Subtitle #268# | NPC_PRO, Rnd(speak_1, speak_2, speak_3)
            ).SetDebugData(new CutsceneDebugData(665, DialogType.Action, "PRO_1",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,

                new GroupCutscene(null,// NPC_MIS: speak_1 >> 269
                    new SoundCutscene(2, CutsceneFlags.Default, 269),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 269),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, 269),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, ItemAnimationMode.Blend,
                        new ItemAnimationState("speak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_3", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_4", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(585, DialogType.Event, "(D:185) MIS_1_speak", EventConstant.Speak,
                "params")) //NPC_MIS: speak_1 >> 269 | Subtitle #269# | NPC_MIS
            ).SetDebugData(new CutsceneDebugData(666, DialogType.Action, "MIS_1",
            "params"))

        ).SetDebugData(new CutsceneDebugData(185, DialogType.Dialog, "pro Gadal z wydra i nie mamy HELM",
            "params")); //NPC_PRO: speak_1 >> 268 | Subtitle #268# | NPC_PRO, Rnd(speak_1, speak_2, speak_3), NPC_MIS: speak_1 >> 269 | Subtitle #269# | NPC_MIS
        // Registers root 185. Because it writes nothing, it leaves the flags that root 189 tested
        // to queue it unchanged. It also leaves NPC_PRO active, unlike its counterpart 252.
        cutsceneManager.AddCutscene(_root);

        _root = new RootCutscene(184, CutsceneFlags.Default, null,
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,

                new GroupCutscene(null,// NPC_PRO: speak_1 >> 265
                    new SoundCutscene(1, CutsceneFlags.Default, 265),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 265),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, 265),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, ItemAnimationMode.Blend | ItemAnimationMode.Random,
                        new ItemAnimationState("speak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_3", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(581, DialogType.Event, "(D:184) PRO_1_speak", EventConstant.Speak,
                "params")), //NPC_PRO: speak_1 >> 265 | Subtitle #265# | NPC_PRO, Rnd(speak_1, speak_2, speak_3)
                new RandomFlagCutscene(AdventureGame.flag_random).SetDebugData(new CutsceneDebugData(177, DialogType.Event, "Random flagi 22", EventConstant.RandomValue,
                "params")) //Random flagi 22
            ).SetDebugData(new CutsceneDebugData(662, DialogType.Action, "PRO_1",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_random, AdventureGame.enum_random_1, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(213, DialogType.Event, "WIZ_CheckFlag_random_==_1", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_random_==_1
                ),

                new GroupCutscene(null,// NPC_MIS: speak_1 >> 266
                    new SoundCutscene(2, CutsceneFlags.Default, 266),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 266),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, 266),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, ItemAnimationMode.Blend,
                        new ItemAnimationState("speak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_3", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_4", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(582, DialogType.Event, "(D:184) MIS_1_speak", EventConstant.Speak,
                "params")) //NPC_MIS: speak_1 >> 266 | Subtitle #266# | NPC_MIS
            ).SetDebugData(new CutsceneDebugData(663, DialogType.Action, "MIS_1",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_random, AdventureGame.enum_random_2, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(214, DialogType.Event, "WIZ_CheckFlag_random_==_2", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_random_==_2
                ),

                new GroupCutscene(null,// NPC_MIS: speak_1 >> 267
                    new SoundCutscene(3, CutsceneFlags.Default, 267),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 267),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, 267),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, ItemAnimationMode.Blend,
                        new ItemAnimationState("speak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_3", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_4", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(583, DialogType.Event, "(D:184) MIS_1_speak", EventConstant.Speak,
                "params")) //NPC_MIS: speak_1 >> 267 | Subtitle #267# | NPC_MIS
            ).SetDebugData(new CutsceneDebugData(664, DialogType.Action, "MIS_1",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_random, AdventureGame.enum_random_3, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(215, DialogType.Event, "WIZ_CheckFlag_random_==_3", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_random_==_3
                ),

                new GroupCutscene(null,// NPC_MIS: speak_1 >> 360
                    new SoundCutscene(4, CutsceneFlags.Default, 360),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 360),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, 360),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, ItemAnimationMode.Blend,
                        new ItemAnimationState("speak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_3", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_4", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(945, DialogType.Event, "(D:184) MIS_1_speak", EventConstant.Speak,
                "params")) //NPC_MIS: speak_1 >> 360 | Subtitle #360# | NPC_MIS
            ).SetDebugData(new CutsceneDebugData(1006, DialogType.Action, "MIS_1",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(
                    new CheckFlagRequirement(AdventureGame.flag_random, AdventureGame.enum_random_4, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(216, DialogType.Event, "WIZ_CheckFlag_random_==_4", EventConstant.CheckFlag,
                    "params")) //WIZ_CheckFlag_random_==_4
                ),

                new GroupCutscene(null,// NPC_MIS: speak_1 >> 361
                    new SoundCutscene(5, CutsceneFlags.Default, 361),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 5, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 361),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 5, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, 361),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 5, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, ItemAnimationMode.Blend,
                        new ItemAnimationState("speak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_3", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_4", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(946, DialogType.Event, "(D:184) MIS_1_speak", EventConstant.Speak,
                "params")) //NPC_MIS: speak_1 >> 361 | Subtitle #361# | NPC_MIS
            ).SetDebugData(new CutsceneDebugData(1007, DialogType.Action, "MIS_1",
            "params"))

        ).SetDebugData(new CutsceneDebugData(184, DialogType.Dialog, "pro Szukamy nurka",
            "params")); //NPC_PRO: speak_1 >> 265 | Subtitle #265# | NPC_PRO, Rnd(speak_1, speak_2, speak_3), NPC_MIS: speak_1 >> 266 | Subtitle #266# | NPC_MIS, NPC_MIS: speak_1 >> 267 | Subtitle #267# | NPC_MIS, NPC_MIS: speak_1 >> 360 | Subtitle #360# | NPC_MIS, NPC_MIS: speak_1 >> 361 | Subtitle #361# | NPC_MIS
        // Registers root 184, which root 189 queues when flag_00_Jakie_mamy_zadanie is
        // poszukac_nurka and flag_08mostek_prosiaczek is not at its 0 value. It leaves flag_random
        // holding its last draw. Root 253 draws afresh before its own checks, so no value passes
        // between the two dialogs through that flag.
        cutsceneManager.AddCutscene(_root);

        _root = new RootCutscene(183, CutsceneFlags.Default, null,
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,

                new GroupCutscene(null,// NPC_MIS: speak_1 >> 257
                    new SoundCutscene(1, CutsceneFlags.Default, 257),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 257),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, 257),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, ItemAnimationMode.Blend,
                        new ItemAnimationState("speak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_3", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_4", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(573, DialogType.Event, "(D:183) MIS_1_speak", EventConstant.Speak,
                "params")) //NPC_MIS: speak_1 >> 257 | Subtitle #257# | NPC_MIS
            ).SetDebugData(new CutsceneDebugData(654, DialogType.Action, "MIS_1",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,

                new GroupCutscene(null,// NPC_PRO: speak_1 >> 258
                    new SoundCutscene(2, CutsceneFlags.Default, 258),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 258),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, 258),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, ItemAnimationMode.Blend | ItemAnimationMode.Random,
                        new ItemAnimationState("speak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_3", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(574, DialogType.Event, "(D:183) PRO_1_speak", EventConstant.Speak,
                "params")) //NPC_PRO: speak_1 >> 258 | Subtitle #258# | NPC_PRO, Rnd(speak_1, speak_2, speak_3)
            ).SetDebugData(new CutsceneDebugData(655, DialogType.Action, "PRO_1",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,

                new GroupCutscene(null,// NPC_MIS: speak_1 >> 259
                    new SoundCutscene(3, CutsceneFlags.Default, 259),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 259),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, 259),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, ItemAnimationMode.Blend,
                        new ItemAnimationState("speak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_3", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_4", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(575, DialogType.Event, "(D:183) MIS_1_speak", EventConstant.Speak,
                "params")) //NPC_MIS: speak_1 >> 259 | Subtitle #259# | NPC_MIS
            ).SetDebugData(new CutsceneDebugData(656, DialogType.Action, "MIS_1",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,

                new GroupCutscene(null,// NPC_PRO: speak_1 >> 260
                    new SoundCutscene(4, CutsceneFlags.Default, 260),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 260),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, 260),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, ItemAnimationMode.Blend | ItemAnimationMode.Random,
                        new ItemAnimationState("speak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_3", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(576, DialogType.Event, "(D:183) PRO_1_speak", EventConstant.Speak,
                "params")) //NPC_PRO: speak_1 >> 260 | Subtitle #260# | NPC_PRO, Rnd(speak_1, speak_2, speak_3)
            ).SetDebugData(new CutsceneDebugData(657, DialogType.Action, "PRO_1",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,

                new GroupCutscene(null,// NPC_MIS: speak_1 >> 261
                    new SoundCutscene(5, CutsceneFlags.Default, 261),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 5, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 261),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 5, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, 261),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 5, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, ItemAnimationMode.Blend,
                        new ItemAnimationState("speak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_3", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_4", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(577, DialogType.Event, "(D:183) MIS_1_speak", EventConstant.Speak,
                "params")) //NPC_MIS: speak_1 >> 261 | Subtitle #261# | NPC_MIS
            ).SetDebugData(new CutsceneDebugData(658, DialogType.Action, "MIS_1",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,

                new GroupCutscene(null,// NPC_PRO: speak_1 >> 262
                    new SoundCutscene(6, CutsceneFlags.Default, 262),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 6, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 262),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 6, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, 262),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 6, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, ItemAnimationMode.Blend | ItemAnimationMode.Random,
                        new ItemAnimationState("speak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_3", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(578, DialogType.Event, "(D:183) PRO_1_speak", EventConstant.Speak,
                "params")) //NPC_PRO: speak_1 >> 262 | Subtitle #262# | NPC_PRO, Rnd(speak_1, speak_2, speak_3)
            ).SetDebugData(new CutsceneDebugData(659, DialogType.Action, "PRO_1",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,

                new GroupCutscene(null,// NPC_MIS: speak_1 >> 263
                    new SoundCutscene(7, CutsceneFlags.Default, 263),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 7, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 263),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 7, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, 263),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 7, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_MIS, ItemAnimationMode.Blend,
                        new ItemAnimationState("speak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_3", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_4", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(579, DialogType.Event, "(D:183) MIS_1_speak", EventConstant.Speak,
                "params")) //NPC_MIS: speak_1 >> 263 | Subtitle #263# | NPC_MIS
            ).SetDebugData(new CutsceneDebugData(660, DialogType.Action, "MIS_1",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,

                new GroupCutscene(null,// NPC_PRO: speak_1 >> 264
                    new SoundCutscene(8, CutsceneFlags.Default, 264),
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 8, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 264),
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 8, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, 264),
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 8, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, AdventureGame.NPC_PRO, ItemAnimationMode.Blend | ItemAnimationMode.Random,
                        new ItemAnimationState("speak_1", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_2", 0f, -1f, .3f, 1f, 1f), new ItemAnimationState("speak_3", 0f, -1f, .3f, 1f, 1f)
                        )
                ).SetDebugData(new CutsceneDebugData(580, DialogType.Event, "(D:183) PRO_1_speak", EventConstant.Speak,
                "params")), //NPC_PRO: speak_1 >> 264 | Subtitle #264# | NPC_PRO, Rnd(speak_1, speak_2, speak_3)
                new Item_SetActive(AdventureGame.NPC_PRO, false).SetDebugData(new CutsceneDebugData(892, DialogType.Event, "AktywnyOff PRO", EventConstant.ActorActive,
                "params")), //AktywnyOff PRO
                new SetFlagCutscene(AdventureGame.flag_08mostek_prosiaczek, AdventureGame.enum_08mostek_prosiaczek_byla_1_rozmowa, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(944, DialogType.Event, "WIZ_SetFlag_08mostek - prosiaczek_=_byla 1 rozmowa", EventConstant.SetFlag,
                "params")), //WIZ_SetFlag_08mostek - prosiaczek_=_byla 1 rozmowa
                new Item_SetVisible(38, true).SetDebugData(new CutsceneDebugData(1119, DialogType.Event, "WidoczneOn WYWE4", EventConstant.ActorVisible,
                "params")) //WidoczneOn WYWE4
            ).SetDebugData(new CutsceneDebugData(661, DialogType.Action, "PRO_1",
            "params")),
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new SetFlagCutscene(AdventureGame.flag_00_MAPA_Kropki, AdventureGame.enum_00_MAPA_Kropki_pomost_mostek_wydra_10244, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1395, DialogType.Event, "WIZ_SetFlag_00 - MAPA-Kropki_=_pomost + mostek + wydra  10244", EventConstant.SetFlag,
                "params")) //WIZ_SetFlag_00 - MAPA-Kropki_=_pomost + mostek + wydra  10244
            ).SetDebugData(new CutsceneDebugData(1506, DialogType.Action, "WIZ_SetFlag_00 - MAPA-Kropki_=_pomost + mostek + wydra  10244",
            "params")) //WIZ_SetFlag_00 - MAPA-Kropki_=_pomost + mostek + wydra  10244

        ).SetDebugData(new CutsceneDebugData(183, DialogType.Dialog, "pro Gada?? z sumem",
            "params")); //NPC_MIS: speak_1 >> 257 | Subtitle #257# | NPC_MIS, NPC_PRO: speak_1 >> 258 | Subtitle #258# | NPC_PRO, Rnd(speak_1, speak_2, speak_3), NPC_MIS: speak_1 >> 259 | Subtitle #259# | NPC_MIS, NPC_PRO: speak_1 >> 260 | Subtitle #260# | NPC_PRO, Rnd(speak_1, speak_2, speak_3), NPC_MIS: speak_1 >> 261 | Subtitle #261# | NPC_MIS, NPC_PRO: speak_1 >> 262 | Subtitle #262# | NPC_PRO, Rnd(speak_1, speak_2, speak_3), NPC_MIS: speak_1 >> 263 | Subtitle #263# | NPC_MIS, NPC_PRO: speak_1 >> 264 | Subtitle #264# | NPC_PRO, Rnd(speak_1, speak_2, speak_3), Item AktywnyOff PRO, Set flag 08mostek - prosiaczek_, Item WidoczneOn WYWE4, Set flag 00 - MAPA-Kropki_
        // Registers root 183. The prosiaczek write in its eighth step changes the flag that splits
        // root 189's 184 and 183 steps. This dialog therefore moves later runs of 189 from 183 to
        // 184, given that byla_1_rozmowa differs from the flag's 0 value. The map flag is written
        // in a step of its own after the eighth step, so it comes after NPC_PRO is switched off
        // and item 38 is shown.
        cutsceneManager.AddCutscene(_root);

        // Root 402 repeats the last two steps of root 403 on their own: a fade out, then
        // SetLocationCutscene(1). Its events reuse debug ids 20 and 52 from 403, while the actions
        // get new ids, 1746 and 1751. It skips the dialog queue, the NPC moves and the 6 s of
        // waits that come before the same pair in 403, so it goes straight to the fade. Its debug
        // label reads SKIP.
        _root = new RootCutscene(402, CutsceneFlags.Default, null,
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new FadeCutscene(Fade.FadeOut).SetDebugData(new CutsceneDebugData(20, DialogType.Event, "Fade wyjscie", EventConstant.Fade,
                "params")) //Fade wyjscie
            ).SetDebugData(new CutsceneDebugData(1746, DialogType.Action, "Fade wyjscie",
            "params")), //Fade wyjscie TO BLACK
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null,
                new SetLocationCutscene(1).SetDebugData(new CutsceneDebugData(52, DialogType.Event, "Change Scene 01", EventConstant.ChangeScene,
                "params")) //Change Scene01
            ).SetDebugData(new CutsceneDebugData(1751, DialogType.Action, "Change Scene 01",
            "params")) //Change Scene01

        ).SetDebugData(new CutsceneDebugData(402, DialogType.Dialog, "SKIP",
            "params"));
        // Registers root 402, the last tree built. No QueueCutscene in this method names 402, and
        // nothing follows this call, so once it returns all eighteen trees have been passed to the
        // manager.
        cutsceneManager.AddCutscene(_root);

    }

}
