/*
 * Builds the cutscene trees for one scene and registers each with the CutsceneManager instance,
 * one RootCutscene per numbered dialog. Each root holds ordered groups, some gated by flag checks,
 * and their leaf steps set game flags, animate or move a character, wait, play speech with
 * subtitles, pick up items, fade, queue another dialog by id, save, run a minigame or change
 * location. The dialogs are linked only through integer ids and shared flags: the nut pickups, the
 * bowl check, the fail and success paths and the intro all read or write the same minigame and
 * collected-all flags. Nothing here is registered until CreateDialogs is called.
 */
using UnityEngine;

/// <summary>
/// Contains all cutscenes defined for scene 002orzechy_23.
/// </summary>
public class scene__002orzechy_23
{
    /// <summary>
    /// The constructor does no work. All registration is done by the static CreateDialogs, so no
    /// instance is needed, and creating one registers nothing.
    /// </summary>
    public scene__002orzechy_23()
    {
    }

    /// <summary>
    /// Builds seventeen root cutscenes and passes each to AddCutscene in turn, from 251 down to
    /// 368. Every root is a constructor call whose trailing arguments are its ordered groups, and
    /// it ends with SetDebugData&lt;RootCutscene&gt;. The assignment to a RootCutscene variable
    /// compiles, so that generic call returns a value of that type and the whole chain can be
    /// stored. Calling this method twice builds and adds a second set of trees with the same ids.
    /// What the manager does with a repeated id is decided inside AddCutscene.
    /// </summary>
    public static void CreateDialogs()
    {
        // The manager is fetched once and reused for all seventeen AddCutscene calls, so every
        // root goes to the object that Instance returned when this method started.
        CutsceneManager cm = CutsceneManager.Instance;
        
        // One local holds each root in turn. It is overwritten by the next construction right
        // after AddCutscene receives the previous tree, so whatever survives of a tree after this
        // method is whatever AddCutscene stored.
        RootCutscene rootCutscene = null;
        
        // Rozpoczecie rozmowy bez dostepnych opcji
        rootCutscene = new RootCutscene(251, CutsceneFlags.Default, null, 
            // #0:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [0.0] SetFlagu
                new SetFlagCutscene(AdventureGame.flag_Difficulty, 
                    AdventureGame.enum_Difficulty_Easy, SetFlagOperator.Assign)
                .SetDebugData(new CutsceneDebugData(1238, DialogType.Event, "WIZ_SetFlag_Difficulty_=_Easy", EventConstant.SetFlag, "params"))
            ).SetDebugData(new CutsceneDebugData(1005, DialogType.Action, "000 - Neutralny dialog: 251", "params"))

    			).SetDebugData<RootCutscene>(new CutsceneDebugData(251, DialogType.Dialog, "000 - Neutralny dialog: 251", "params"));
        
        // Dialog 251 has one blocking group whose only step assigns the easy value to the
        // difficulty flag. It has no speech, animation or fade, so starting it changes that flag
        // and nothing else. The root requirement argument is null here and in every root below, so
        // all gating in this scene is done per group through RequirementsCheck.
        cm.AddCutscene(rootCutscene);

        
        // Dialog 307 - ORZEC
        rootCutscene = new RootCutscene(307, CutsceneFlags.Default, null, 
            // #0:Grupa [M]
            new GroupCutscene((IRequirement)null, 
                // [0.0] Item Animation
                new Item_Animation(1, ItemAnimationMode.Blend, 
                    new ItemAnimationState("pickup_ground", 0.0f, -1.0f, 
                        0.1f, 1.0f, 3.0f, 
                        true, WrapMode.Default, true, AnimationBlendMode.Additive)
                )
                .SetDebugData(new CutsceneDebugData(893, DialogType.Event, "Anim MIS fastPick (z ziemi)", EventConstant.Animate, "params")),
                // [0.1] NPC ustawia warstwe kolizji
                new NPC_SetWalkLayer(1, 512, 512)
                .SetDebugData(new CutsceneDebugData(1246, DialogType.Event, "MIS chodzi po warstwie Dodatkowe3", EventConstant.SetWalkLayer, "params"))
            ).SetDebugData(new CutsceneDebugData(1325, DialogType.Action, "Anim MIS fastPick (z ziemi) #flags=default#", "params")),
            // Czekaj #1:Grupa [MI]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [1.0] Wait
                new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 0.5f)
                .SetDebugData(new CutsceneDebugData(1253, DialogType.Event, "Wait 0_5", EventConstant.WaitForSeconds, "params"))
            ).SetDebugData(new CutsceneDebugData(1340, DialogType.Action, "Czekaj", "params")),
            // Pick #2:Grupa [MI]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [2.0] Pick (donies przedmiot)
                new Item_Pickup(95)
                .SetDebugData(new CutsceneDebugData(1241, DialogType.Event, "Pick ORZEC", EventConstant.Pickup, "params"))
            ).SetDebugData(new CutsceneDebugData(1327, DialogType.Action, "Pick ORZEC", "params"))

    			).SetDebugData<RootCutscene>(new CutsceneDebugData(307, DialogType.Dialog, "ORZEC", "params"));
        
        // Dialog 307 picks up item 95 in three groups. The first starts the pickup_ground
        // animation on character 1 with additive blending and sets its walk layer to 512, passed
        // twice. The second waits 0.5 s. The third calls Item_Pickup(95). The first group uses the
        // requirement-only constructor, while the wait and pickup groups use the id and Blocker
        // form. Apart from debug data and the order of steps inside that first group, the walk
        // layer and the item id are the only values that differ among the six nut pickups.
        cm.AddCutscene(rootCutscene);

        
        // Dialog 306 - ORZEB
        rootCutscene = new RootCutscene(306, CutsceneFlags.Default, null, 
            // #0:Grupa [M]
            new GroupCutscene((IRequirement)null, 
                // [0.0] Item Animation
                new Item_Animation(1, ItemAnimationMode.Blend, 
                    new ItemAnimationState("pickup_ground", 0.0f, -1.0f, 
                        0.1f, 1.0f, 3.0f, 
                        true, WrapMode.Default, true, AnimationBlendMode.Additive)
                )
                .SetDebugData(new CutsceneDebugData(893, DialogType.Event, "Anim MIS fastPick (z ziemi)", EventConstant.Animate, "params")),
                // [0.1] NPC ustawia warstwe kolizji
                new NPC_SetWalkLayer(1, 256, 256)
                .SetDebugData(new CutsceneDebugData(1245, DialogType.Event, "MIS chodzi po warstwie Dodatkowe2", EventConstant.SetWalkLayer, "params"))
            ).SetDebugData(new CutsceneDebugData(1324, DialogType.Action, "Anim MIS fastPick (z ziemi) #flags=default#", "params")),
            // Czekaj #1:Grupa [MI]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [1.0] Wait
                new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 0.5f)
                .SetDebugData(new CutsceneDebugData(1253, DialogType.Event, "Wait 0_5", EventConstant.WaitForSeconds, "params"))
            ).SetDebugData(new CutsceneDebugData(1339, DialogType.Action, "Czekaj", "params")),
            // Pick #2:Grupa [MI]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [2.0] Pick (donies przedmiot)
                new Item_Pickup(94)
                .SetDebugData(new CutsceneDebugData(1240, DialogType.Event, "Pick ORZEB", EventConstant.Pickup, "params"))
            ).SetDebugData(new CutsceneDebugData(1326, DialogType.Action, "Pick ORZEB", "params"))

    			).SetDebugData<RootCutscene>(new CutsceneDebugData(306, DialogType.Dialog, "ORZEB", "params"));
        
        // Dialog 306 is the same pickup for item 94 with walk layer 256. Across the six pickups
        // the layer value doubles with each letter in the debug names: ORZEA 128, ORZEB 256, ORZEC
        // 512, ORZED 1024, ORZEE 2048 and ORZEF 4096, each a single set bit. The item ids run from
        // 93 to 98 in the same letter order. For example, ORZEB is the second letter, so it gets
        // 128 × 2 = 256 and 93 + 1 = 94.
        cm.AddCutscene(rootCutscene);

        
        // Dialog 310 - ORZEF
        rootCutscene = new RootCutscene(310, CutsceneFlags.Default, null, 
            // #0:Grupa [M]
            new GroupCutscene((IRequirement)null, 
                // [0.0] NPC ustawia warstwe kolizji
                new NPC_SetWalkLayer(1, 4096, 4096)
                .SetDebugData(new CutsceneDebugData(1249, DialogType.Event, "MIS chodzi po warstwie Dodatkowe6", EventConstant.SetWalkLayer, "params")),
                // [0.1] Item Animation
                new Item_Animation(1, ItemAnimationMode.Blend, 
                    new ItemAnimationState("pickup_ground", 0.0f, -1.0f, 
                        0.1f, 1.0f, 3.0f, 
                        true, WrapMode.Default, true, AnimationBlendMode.Additive)
                )
                .SetDebugData(new CutsceneDebugData(893, DialogType.Event, "Anim MIS fastPick (z ziemi)", EventConstant.Animate, "params"))
            ).SetDebugData(new CutsceneDebugData(1333, DialogType.Action, "Anim MIS fastPick (z ziemi) #flags=default#", "params")),
            // Czekaj #1:Grupa [MI]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [1.0] Wait
                new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 0.5f)
                .SetDebugData(new CutsceneDebugData(1253, DialogType.Event, "Wait 0_5", EventConstant.WaitForSeconds, "params"))
            ).SetDebugData(new CutsceneDebugData(1343, DialogType.Action, "Czekaj", "params")),
            // Pick #2:Grupa [MI]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [2.0] Pick (donies przedmiot)
                new Item_Pickup(98)
                .SetDebugData(new CutsceneDebugData(1244, DialogType.Event, "Pick ORZEF", EventConstant.Pickup, "params"))
            ).SetDebugData(new CutsceneDebugData(1332, DialogType.Action, "Pick ORZEF", "params"))

    			).SetDebugData<RootCutscene>(new CutsceneDebugData(310, DialogType.Dialog, "ORZEF", "params"));
        
        // Dialog 310 picks up item 98 with walk layer 4096, the highest of the six. Here the
        // walk-layer step is listed before the animation inside the first group, as in 308 and
        // 309, while 306, 307 and 258 list the animation first. In all six, both steps sit in the
        // one group that is listed ahead of the 0.5 s wait and the pickup, so the layer is never
        // changed in a later group than the animation.
        cm.AddCutscene(rootCutscene);

        
        // Dialog 258 - ORZEA
        rootCutscene = new RootCutscene(258, CutsceneFlags.Default, null, 
            // #0:Grupa [M]
            new GroupCutscene((IRequirement)null, 
                // [0.0] Item Animation
                new Item_Animation(1, ItemAnimationMode.Blend, 
                    new ItemAnimationState("pickup_ground", 0.0f, -1.0f, 
                        0.1f, 1.0f, 3.0f, 
                        true, WrapMode.Default, true, AnimationBlendMode.Additive)
                )
                .SetDebugData(new CutsceneDebugData(893, DialogType.Event, "Anim MIS fastPick (z ziemi)", EventConstant.Animate, "params")),
                // [0.1] NPC ustawia warstwe kolizji
                new NPC_SetWalkLayer(1, 128, 128)
                .SetDebugData(new CutsceneDebugData(296, DialogType.Event, "MIS chodzi po warstwie Dodatkowe1", EventConstant.SetWalkLayer, "params"))
            ).SetDebugData(new CutsceneDebugData(1323, DialogType.Action, "Anim MIS fastPick (z ziemi) #flags=default#", "params")),
            // Czekaj #1:Grupa [MI]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [1.0] Wait
                new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 0.5f)
                .SetDebugData(new CutsceneDebugData(1253, DialogType.Event, "Wait 0_5", EventConstant.WaitForSeconds, "params"))
            ).SetDebugData(new CutsceneDebugData(1338, DialogType.Action, "Czekaj", "params")),
            // Pick #2:Grupa [MI]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [2.0] Pick (donies przedmiot)
                new Item_Pickup(93)
                .SetDebugData(new CutsceneDebugData(1239, DialogType.Event, "Pick ORZEA", EventConstant.Pickup, "params"))
            ).SetDebugData(new CutsceneDebugData(1322, DialogType.Action, "Pick ORZEA", "params"))

    			).SetDebugData<RootCutscene>(new CutsceneDebugData(258, DialogType.Dialog, "ORZEA", "params"));
        
        // Dialog 258 picks up item 93 with walk layer 128, the lowest of the six values. Its
        // dialog id lies outside the 306 to 310 run used by the other five, so the six pickup ids
        // are not one contiguous range. Any lookup that walks them by number has to include 258 on
        // its own.
        cm.AddCutscene(rootCutscene);

        
        // Dialog 308 - ORZED
        rootCutscene = new RootCutscene(308, CutsceneFlags.Default, null, 
            // #0:Grupa [M]
            new GroupCutscene((IRequirement)null, 
                // [0.0] NPC ustawia warstwe kolizji
                new NPC_SetWalkLayer(1, 1024, 1024)
                .SetDebugData(new CutsceneDebugData(1247, DialogType.Event, "MIS chodzi po warstwie Dodatkowe4", EventConstant.SetWalkLayer, "params")),
                // [0.1] Item Animation
                new Item_Animation(1, ItemAnimationMode.Blend, 
                    new ItemAnimationState("pickup_ground", 0.0f, -1.0f, 
                        0.1f, 1.0f, 3.0f, 
                        true, WrapMode.Default, true, AnimationBlendMode.Additive)
                )
                .SetDebugData(new CutsceneDebugData(893, DialogType.Event, "Anim MIS fastPick (z ziemi)", EventConstant.Animate, "params"))
            ).SetDebugData(new CutsceneDebugData(1329, DialogType.Action, "Anim MIS fastPick (z ziemi) #flags=default#", "params")),
            // Czekaj #1:Grupa [MI]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [1.0] Wait
                new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 0.5f)
                .SetDebugData(new CutsceneDebugData(1253, DialogType.Event, "Wait 0_5", EventConstant.WaitForSeconds, "params"))
            ).SetDebugData(new CutsceneDebugData(1341, DialogType.Action, "Czekaj", "params")),
            // Pick #2:Grupa [MI]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [2.0] Pick (donies przedmiot)
                new Item_Pickup(96)
                .SetDebugData(new CutsceneDebugData(1242, DialogType.Event, "Pick ORZED", EventConstant.Pickup, "params"))
            ).SetDebugData(new CutsceneDebugData(1328, DialogType.Action, "Pick ORZED", "params"))

    			).SetDebugData<RootCutscene>(new CutsceneDebugData(308, DialogType.Dialog, "ORZED", "params"));
        
        // Dialog 308 picks up item 96 with walk layer 1024, with the walk-layer step first. The
        // same literal pickup_ground arguments appear in all six pickups and in dialog 240: start
        // 0, -1 as the next value, then 0.1, 1 and 3, both booleans true, WrapMode.Default and
        // additive blending. Changing the pick animation therefore means editing each of those
        // seven copies.
        cm.AddCutscene(rootCutscene);

        
        // Dialog 309 - ORZEE
        rootCutscene = new RootCutscene(309, CutsceneFlags.Default, null, 
            // #0:Grupa [M]
            new GroupCutscene((IRequirement)null, 
                // [0.0] NPC ustawia warstwe kolizji
                new NPC_SetWalkLayer(1, 2048, 2048)
                .SetDebugData(new CutsceneDebugData(1248, DialogType.Event, "MIS chodzi po warstwie Dodatkowe5", EventConstant.SetWalkLayer, "params")),
                // [0.1] Item Animation
                new Item_Animation(1, ItemAnimationMode.Blend, 
                    new ItemAnimationState("pickup_ground", 0.0f, -1.0f, 
                        0.1f, 1.0f, 3.0f, 
                        true, WrapMode.Default, true, AnimationBlendMode.Additive)
                )
                .SetDebugData(new CutsceneDebugData(893, DialogType.Event, "Anim MIS fastPick (z ziemi)", EventConstant.Animate, "params"))
            ).SetDebugData(new CutsceneDebugData(1331, DialogType.Action, "Anim MIS fastPick (z ziemi) #flags=default#", "params")),
            // Czekaj #1:Grupa [MI]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [1.0] Wait
                new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 0.5f)
                .SetDebugData(new CutsceneDebugData(1253, DialogType.Event, "Wait 0_5", EventConstant.WaitForSeconds, "params"))
            ).SetDebugData(new CutsceneDebugData(1342, DialogType.Action, "Czekaj", "params")),
            // Pick #2:Grupa [MI]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [2.0] Pick (donies przedmiot)
                new Item_Pickup(97)
                .SetDebugData(new CutsceneDebugData(1243, DialogType.Event, "Pick ORZEE", EventConstant.Pickup, "params"))
            ).SetDebugData(new CutsceneDebugData(1330, DialogType.Action, "Pick ORZEE", "params"))

    			).SetDebugData<RootCutscene>(new CutsceneDebugData(309, DialogType.Dialog, "ORZEE", "params"));
        
        // Dialog 309 picks up item 97 with walk layer 2048, with the walk-layer step first. Its
        // wait step reuses debug entry 1253, which all six pickups share for the 0.5 s wait. The
        // group-level debug entries of the pickups each carry their own number, all between 1322
        // and 1343. Debug numbers are only passed to SetDebugData here and never drive which step
        // runs.
        cm.AddCutscene(rootCutscene);

        
        // Dialog 215 - Skip dialog - przejscie do menu
        rootCutscene = new RootCutscene(215, CutsceneFlags.Default, null, 
            // #0:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [0.0] Zapisz gre
                new SaveCutscene("false")
                .SetDebugData(new CutsceneDebugData(1, DialogType.Event, "Save game", EventConstant.SaveGame, "params"))
            ).SetDebugData(new CutsceneDebugData(991, DialogType.Action, "Save game", "params"))

    			).SetDebugData<RootCutscene>(new CutsceneDebugData(215, DialogType.Dialog, "Skip dialog - przejscie do menu", "params"));
        
        // Dialog 215 only saves. Its one blocking group holds a SaveCutscene built from the string
        // "false", passed as text rather than a bool literal. No fade, flag change or location
        // change follows in this dialog, so any move to another screen after the save has to come
        // from elsewhere.
        cm.AddCutscene(rootCutscene);

        
        // Dialog 175 - Fail dialog (1 i 2)
        rootCutscene = new RootCutscene(175, CutsceneFlags.Default, null, 
            // #0:Grupa [M]
            new GroupCutscene((IRequirement)null, 
                // [0.0] SetFlagu
                new SetFlagCutscene(AdventureGame.flag_00_MG_orzechy, 
                    AdventureGame.enum_00_MG_orzechy_fail1, SetFlagOperator.Assign)
                .SetDebugData(new CutsceneDebugData(1425, DialogType.Event, "WIZ_SetFlag_00 - MG orzechy_=_fail1", EventConstant.SetFlag, "params")),
                // [0.1] Fade wyjscie
                new FadeCutscene(Fade.FadeOut).SetDebugData(new CutsceneDebugData(20, DialogType.Event, "Fade wyjscie", EventConstant.Fade, "params"))
            ).SetDebugData(new CutsceneDebugData(987, DialogType.Action, "Fade #flags=default#", "params")),
            // MIS_1 #1:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [1.0] Grupa [M]
                new GroupCutscene((IRequirement)null, 
                    // [1.0.0] Play random sound
                    new SoundCutscene(1, CutsceneFlags.Default, 359),
                    // [1.0.1] Subtitles
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 359),
                    // [1.0.2] TWARZ MIS mowi
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 359),
                    // [1.0.3] Item Animation
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend, 
                        new ItemAnimationState("speak_1", 0.0f, -1.0f, 
                            0.3f, 1.0f, 1.0f, 
                            false, WrapMode.Default, false, AnimationBlendMode.Blend),
                        new ItemAnimationState("speak_2", 0.0f, -1.0f, 
                            0.3f, 1.0f, 1.0f, 
                            false, WrapMode.Default, false, AnimationBlendMode.Blend),
                        new ItemAnimationState("speak_3", 0.0f, -1.0f, 
                            0.3f, 1.0f, 1.0f, 
                            false, WrapMode.Default, false, AnimationBlendMode.Blend),
                        new ItemAnimationState("speak_4", 0.0f, -1.0f, 
                            0.3f, 1.0f, 1.0f, 
                            false, WrapMode.Default, false, AnimationBlendMode.Blend)
                    )
                ).SetDebugData(new CutsceneDebugData(943, DialogType.Event, "(D:175) MIS_1_speak", EventConstant.Speak, "params"))
            ).SetDebugData(new CutsceneDebugData(1004, DialogType.Action, "MIS_1", "params")),
            // Run MG #2:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [2.0] Minigra orzechy uruchom
                new RunMinigameCutscene(23, -1, -1, 
                    17, 17)
                .SetDebugData(new CutsceneDebugData(519, DialogType.Event, "MG orzechy - ChangeScene 002orzechy", EventConstant.RunMinigame, "params"))
            ).SetDebugData(new CutsceneDebugData(594, DialogType.Action, "MG orzechy - ChangeScene 002orzechy", "params"))

    			).SetDebugData<RootCutscene>(new CutsceneDebugData(175, DialogType.Dialog, "Fail dialog (1 i 2)", "params"));
        
        cm.AddCutscene(rootCutscene);

        
        // Dialog 169 - MG orzechy Intro
        rootCutscene = new RootCutscene(169, CutsceneFlags.Default, null, 
            // #0:Wait 2s #0:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [0.0] Wait
                new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2.0f)
                .SetDebugData(new CutsceneDebugData(78, DialogType.Event, "Wait 2s", EventConstant.WaitForSeconds, "params"))
            ).SetDebugData(new CutsceneDebugData(927, DialogType.Action, "Wait 2s", "params")),
            // MIS_1 #1:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, 
                // Wymagania grupy (nie spelnione nic nie wykona sie):
                new RequirementsCheck(
                    // - Sprawdzanie warunku na fladze
                    new CheckFlagRequirement(AdventureGame.flag_00_MG_orzechy, 
                        AdventureGame.enum_00_MG_orzechy_fail1, CheckFlagOperator.GreaterOrEqual)
                    .SetDebugData(new CutsceneDebugData(659, DialogType.Event, "WIZ_CheckFlag_00 - MG orzechy_>=_fail1", EventConstant.CheckFlag, "params"))
                ), 
                // [1.0] Grupa [M]
                new GroupCutscene((IRequirement)null, 
                    // [1.0.0] Play random sound
                    new SoundCutscene(1, CutsceneFlags.Default, 216),
                    // [1.0.1] Subtitles
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 216),
                    // [1.0.2] TWARZ MIS mowi
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 216),
                    // [1.0.3] Item Animation
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend, 
                        new ItemAnimationState("speak_1", 0.0f, -1.0f, 
                            0.3f, 1.0f, 1.0f, 
                            false, WrapMode.Default, false, AnimationBlendMode.Blend),
                        new ItemAnimationState("speak_2", 0.0f, -1.0f, 
                            0.3f, 1.0f, 1.0f, 
                            false, WrapMode.Default, false, AnimationBlendMode.Blend),
                        new ItemAnimationState("speak_3", 0.0f, -1.0f, 
                            0.3f, 1.0f, 1.0f, 
                            false, WrapMode.Default, false, AnimationBlendMode.Blend),
                        new ItemAnimationState("speak_4", 0.0f, -1.0f, 
                            0.3f, 1.0f, 1.0f, 
                            false, WrapMode.Default, false, AnimationBlendMode.Blend)
                    )
                ).SetDebugData(new CutsceneDebugData(515, DialogType.Event, "(D:175) MIS_1_speak", EventConstant.Speak, "params"))
            ).SetDebugData(new CutsceneDebugData(986, DialogType.Action, "(D:175) MIS_1_speak", "params")),
            // CZAPL_1 #2:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, 
                // Wymagania grupy (nie spelnione nic nie wykona sie):
                new RequirementsCheck(
                    // - Sprawdzanie warunku na fladze
                    new CheckFlagRequirement(AdventureGame.flag_00_MG_orzechy, 
                        AdventureGame.enum_00_MG_orzechy_sukces, CheckFlagOperator.LessOrEqual)
                    .SetDebugData(new CutsceneDebugData(922, DialogType.Event, "WIZ_CheckFlag_00 - MG orzechy_<=_sukces", EventConstant.CheckFlag, "params"))
                ), 
                // [2.0] Grupa [M]
                new GroupCutscene((IRequirement)null, 
                    // [2.0.0] Play random sound
                    new SoundCutscene(2, CutsceneFlags.Default, 215),
                    // [2.0.1] Subtitles
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 215),
                    // [2.0.2] TWARZ CZAPL mowi
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 19, 215),
                    // [2.0.3] Item Animation
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 19, ItemAnimationMode.Blend | ItemAnimationMode.Random, 
                        new ItemAnimationState("speak_1", 0.0f, -1.0f, 
                            0.3f, 1.0f, 1.0f, 
                            false, WrapMode.Default, false, AnimationBlendMode.Blend),
                        new ItemAnimationState("speak_2", 0.0f, -1.0f, 
                            0.3f, 1.0f, 1.0f, 
                            false, WrapMode.Default, false, AnimationBlendMode.Blend),
                        new ItemAnimationState("speak_3", 0.0f, -1.0f, 
                            0.3f, 1.0f, 1.0f, 
                            false, WrapMode.Default, false, AnimationBlendMode.Blend)
                    )
                ).SetDebugData(new CutsceneDebugData(514, DialogType.Event, "(D:169) CZAPL_1_speak", EventConstant.Speak, "params"))
            ).SetDebugData(new CutsceneDebugData(593, DialogType.Action, "CZAPL_1", "params"))

    			).SetDebugData<RootCutscene>(new CutsceneDebugData(169, DialogType.Dialog, "MG orzechy Intro", "params"));
        
        cm.AddCutscene(rootCutscene);

        
        // Dialog 176 - Fail MG dialog - na 3 FAIL
        rootCutscene = new RootCutscene(176, CutsceneFlags.Default, null, 
            // #0:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [0.0] SetFlagu
                new SetFlagCutscene(AdventureGame.flag_00_MG_orzechy, 
                    AdventureGame.enum_00_MG_orzechy_fail1, SetFlagOperator.Assign)
                .SetDebugData(new CutsceneDebugData(1425, DialogType.Event, "WIZ_SetFlag_00 - MG orzechy_=_fail1", EventConstant.SetFlag, "params")),
                // [0.1] Zakolejkuj dialog Fade wyjscie
                new QueueCutscene(84, false)
                .SetDebugData(new CutsceneDebugData(80, DialogType.Event, "Query: Fade wyjscie", EventConstant.Query, "params"))
            ).SetDebugData(new CutsceneDebugData(1521, DialogType.Action, "Fade wyjscie", "params")),
            // Zmien sceneranie #1:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [1.0] Zmien sceneranie 17 Huta
                new SetLocationCutscene(17)
                .SetDebugData(new CutsceneDebugData(68, DialogType.Event, "Change Scene 17", EventConstant.ChangeScene, "params"))
            ).SetDebugData(new CutsceneDebugData(988, DialogType.Action, "Change Scene 17", "params"))

    			).SetDebugData<RootCutscene>(new CutsceneDebugData(176, DialogType.Dialog, "Fail MG dialog - na 3 FAIL", "params"));
        
        // Dialog 176 sets the minigame flag to fail1 and queues dialog 84 with false as the second
        // argument. Both steps share one blocking group, listed ahead of the group that changes
        // location to 17. Like 175, it assigns fail1 rather than a separate value, so dialog 169
        // sees the same flag state after either path. Unlike 175, it leaves the scene instead of
        // rerunning minigame 23.
        cm.AddCutscene(rootCutscene);

        
        // Dialog 84 - Fade wyjscie
        rootCutscene = new RootCutscene(84, CutsceneFlags.Default, null, 
            // #0:Wait 1s #0:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, 
                // Wymagania grupy (nie spelnione nic nie wykona sie):
                new RequirementsCheck(
                    // - Sprawdzanie warunku na fladze
                    new CheckFlagRequirement(AdventureGame.flag_00_Jak_porusza_sie_uszat, 
                        AdventureGame.enum_00_Jak_porusza_sie_uszat_plywa, CheckFlagOperator.Equals)
                    .SetDebugData(new CutsceneDebugData(1303, DialogType.Event, "WIZ_CheckFlag_00 - Jak porusza sie uszat_==_plywa", EventConstant.CheckFlag, "params"))
                ), 
                // [0.0] Wait
                new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1.0f)
                .SetDebugData(new CutsceneDebugData(79, DialogType.Event, "Wait 1s", EventConstant.WaitForSeconds, "params"))
            ).SetDebugData(new CutsceneDebugData(98, DialogType.Action, "Wait 1s", "params")),
            // Fade wyjscie #1:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [1.0] Fade wyjscie
                new FadeCutscene(Fade.FadeOut).SetDebugData(new CutsceneDebugData(20, DialogType.Event, "Fade wyjscie", EventConstant.Fade, "params"))
            ).SetDebugData(new CutsceneDebugData(97, DialogType.Action, "Fade wyjscie", "params"))

    			).SetDebugData<RootCutscene>(new CutsceneDebugData(84, DialogType.Dialog, "Fade wyjscie", "params"));
        
        // Dialog 84 has a 1 s wait gated on flag_00_Jak_porusza_sie_uszat equalling
        // enum_00_Jak_porusza_sie_uszat_plywa, followed by a fade-out group that carries no
        // requirement. When that flag holds any other value, only the wait group is affected by
        // its check and the fade group is still reached. Dialog 176 reaches this dialog through
        // QueueCutscene(84, false), so the id here must match that call.
        cm.AddCutscene(rootCutscene);

        
        // Dialog 240 - Anim MIS Pick (z ziemi)
        rootCutscene = new RootCutscene(240, CutsceneFlags.Default, null, 
            // #0:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [0.0] Item Animation
                new Item_Animation(1, ItemAnimationMode.Blend, 
                    new ItemAnimationState("pickup_ground", 0.0f, -1.0f, 
                        0.1f, 1.0f, 3.0f, 
                        true, WrapMode.Default, true, AnimationBlendMode.Additive)
                )
                .SetDebugData(new CutsceneDebugData(893, DialogType.Event, "Anim MIS fastPick (z ziemi)", EventConstant.Animate, "params"))
            ).SetDebugData(new CutsceneDebugData(923, DialogType.Action, "Anim MIS fastPick (z ziemi)", "params"))

    			).SetDebugData<RootCutscene>(new CutsceneDebugData(240, DialogType.Dialog, "Anim MIS Pick (z ziemi)", "params"));
        
        // Dialog 240 holds only the pickup_ground animation for character 1, with the same
        // arguments as the six nut pickups. It has no walk-layer change, wait or Item_Pickup, so
        // it produces the motion without adding an item. Unlike those pickups, its animation group
        // is built with the id and Blocker constructor rather than the requirement-only one.
        cm.AddCutscene(rootCutscene);

        
        // Dialog 311 - Miska
        rootCutscene = new RootCutscene(311, CutsceneFlags.Default, null, 
            // #0:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, 
                // Wymagania grupy (nie spelnione nic nie wykona sie):
                new RequirementsCheck(
                    // - Sprawdzanie warunku na fladze
                    new CheckFlagRequirement(AdventureGame.flag_Orzechy_MG_Czy_wszystkie_zebrane, 
                        AdventureGame.enum_Orzechy_MG_Czy_wszystkie_zebrane_0, CheckFlagOperator.Equals)
                    .SetDebugData(new CutsceneDebugData(1252, DialogType.Event, "WIZ_CheckFlag_Orzechy MG- Czy wszystkie zebrane?_==_0", EventConstant.CheckFlag, "params"))
                ), 
                // [0.0] Zakolejkuj dialog MisZlaMiska
                new QueueCutscene(312, true)
                .SetDebugData(new CutsceneDebugData(1254, DialogType.Event, "Query: MisZlaMiska", EventConstant.Query, "params"))
            ).SetDebugData(new CutsceneDebugData(1344, DialogType.Action, "Query: MisZlaMiska", "params")),
            // #1:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, 
                // Wymagania grupy (nie spelnione nic nie wykona sie):
                new RequirementsCheck(
                    // - Sprawdzanie warunku na fladze
                    new CheckFlagRequirement(AdventureGame.flag_Orzechy_MG_Czy_wszystkie_zebrane, 
                        AdventureGame.enum_Orzechy_MG_Czy_wszystkie_zebrane_tak, CheckFlagOperator.Equals)
                    .SetDebugData(new CutsceneDebugData(1251, DialogType.Event, "WIZ_CheckFlag_Orzechy MG- Czy wszystkie zebrane?_==_tak", EventConstant.CheckFlag, "params")),
                    // - Sprawdzanie warunku na fladze
                    new CheckFlagRequirement(AdventureGame.flag_Z_MainMenu_do_MG, 
                        AdventureGame.enum_Z_MainMenu_do_MG_nie, CheckFlagOperator.Equals)
                    .SetDebugData(new CutsceneDebugData(1366, DialogType.Event, "WIZ_CheckFlag_Z MainMenu do MG_==_nie", EventConstant.CheckFlag, "params"))
                ), 
                // [0.0] Zakolejkuj dialog MG orzechy - SUKCES
                new QueueCutscene(241, true)
                .SetDebugData(new CutsceneDebugData(1250, DialogType.Event, "Query: Sukces MG Orzechy", EventConstant.Query, "params"))
            ).SetDebugData(new CutsceneDebugData(1490, DialogType.Action, "Query: Sukces MG Orzechy", "params")),
            // #2:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, 
                // Wymagania grupy (nie spelnione nic nie wykona sie):
                new RequirementsCheck(
                    // - Sprawdzanie warunku na fladze
                    new CheckFlagRequirement(AdventureGame.flag_Z_MainMenu_do_MG, 
                        AdventureGame.enum_Z_MainMenu_do_MG_tak, CheckFlagOperator.Equals)
                    .SetDebugData(new CutsceneDebugData(1369, DialogType.Event, "WIZ_CheckFlag_Z MainMenu do MG_==_tak", EventConstant.CheckFlag, "params")),
                    // - Sprawdzanie warunku na fladze
                    new CheckFlagRequirement(AdventureGame.flag_Orzechy_MG_Czy_wszystkie_zebrane, 
                        AdventureGame.enum_Orzechy_MG_Czy_wszystkie_zebrane_tak, CheckFlagOperator.Equals)
                    .SetDebugData(new CutsceneDebugData(1251, DialogType.Event, "WIZ_CheckFlag_Orzechy MG- Czy wszystkie zebrane?_==_tak", EventConstant.CheckFlag, "params"))
                ), 
                // [0.0] Zakolejkuj dialog MG orzechy - SUKCES
                new QueueCutscene(368, false)
                .SetDebugData(new CutsceneDebugData(1368, DialogType.Event, "Query: Sukces MG Orzechy z MainMenu", EventConstant.Query, "params"))
            ).SetDebugData(new CutsceneDebugData(1493, DialogType.Action, "Query: Sukces MG Orzechy z MainMenu", "params"))

    			).SetDebugData<RootCutscene>(new CutsceneDebugData(311, DialogType.Dialog, "Miska", "params"));
        
        // Dialog 311 reads the collected-all flag and queues one follow-up. It queues 312 when
        // that flag equals 0, queues 241 when it equals tak and the main-menu flag equals nie, and
        // queues 368 when both flags equal tak. For example, with collected-all tak and main-menu
        // tak, the first group's check is not met, the second group's main-menu check is not met
        // because it wants nie, and both checks of the third group are met. If collected-all is
        // neither 0 nor tak, none of its three checks is met.
        cm.AddCutscene(rootCutscene);

        
        // Dialog 312 - MisZlaMiska
        rootCutscene = new RootCutscene(312, CutsceneFlags.Default, null, 
            // #0:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [0.0] MIS obraca sie do kamery
                new NPC_MoveTo(1, "/CameraPlane/Main Camera", new NPC_MoveTarget[0])
                .SetDebugData(new CutsceneDebugData(203, DialogType.Event, "MIS obraca sie do kamery (wait:T)", EventConstant.RotateTo, "params"))
            ).SetDebugData(new CutsceneDebugData(1336, DialogType.Action, "MIS obraca sie do kamery (wait:T)", "params")),
            // Czekaj #1:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [1.0] Wait
                new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 0.25f)
                .SetDebugData(new CutsceneDebugData(1255, DialogType.Event, "Wait 0_25", EventConstant.WaitForSeconds, "params"))
            ).SetDebugData(new CutsceneDebugData(1610, DialogType.Action, "Wait 0_25", "params")),
            // #2:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [2.0] Item Animation
                new Item_Animation(1, ItemAnimationMode.Blend, 
                    new ItemAnimationState("SayWhat", 0.0f, -1.0f, 
                        1.0f, 1.0f, 2.0f, 
                        false, WrapMode.Default, false, AnimationBlendMode.Blend)
                )
                .SetDebugData(new CutsceneDebugData(791, DialogType.Event, "Anim MIS nie wie", EventConstant.Animate, "params"))
            ).SetDebugData(new CutsceneDebugData(1337, DialogType.Action, "Anim MIS nie wie", "params"))

    			).SetDebugData<RootCutscene>(new CutsceneDebugData(312, DialogType.Dialog, "MisZlaMiska", "params"));
        
        // Dialog 312 turns character 1 toward the object at /CameraPlane/Main Camera with an empty
        // NPC_MoveTarget array, waits 0.25 s, then plays the SayWhat animation with Blend mode. It
        // sets no flag and queues nothing. The collected-all flag is therefore unchanged
        // afterwards, and dialog 311 takes the same branch if it is started again with the same
        // flags.
        cm.AddCutscene(rootCutscene);

        
        // Dialog 241 - Sukces MG Orzechy
        rootCutscene = new RootCutscene(241, CutsceneFlags.Default, null, 
            // #0:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [0.0] SetFlagu
                new SetFlagCutscene(AdventureGame.flag_00_MG_orzechy, 
                    AdventureGame.enum_00_MG_orzechy_sukces, SetFlagOperator.Assign)
                .SetDebugData(new CutsceneDebugData(1394, DialogType.Event, "WIZ_SetFlag_00 - MG orzechy_=_sukces", EventConstant.SetFlag, "params"))
            ).SetDebugData(new CutsceneDebugData(1070, DialogType.Action, "WIZ_SetFlag_00 - MG orzechy_=_sukces", "params")),
            // #1:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [1.0] MIS obraca sie do kamery
                new NPC_MoveTo(1, "/CameraPlane/Main Camera", new NPC_MoveTarget[0])
                .SetDebugData(new CutsceneDebugData(203, DialogType.Event, "MIS obraca sie do kamery (wait:T)", EventConstant.RotateTo, "params"))
            ).SetDebugData(new CutsceneDebugData(925, DialogType.Action, "MIS obraca sie do kamery (wait:T)", "params")),
            // Czekaj zeby MIS sie obrocil #2:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [2.0] Wait
                new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 0.25f)
                .SetDebugData(new CutsceneDebugData(1255, DialogType.Event, "Wait 0_25", EventConstant.WaitForSeconds, "params"))
            ).SetDebugData(new CutsceneDebugData(1782, DialogType.Action, "Wait 0_25", "params")),
            // dialog #3:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [3.0] Grupa [M]
                new GroupCutscene((IRequirement)null, 
                    // [3.0.0] Play random sound
                    new SoundCutscene(1, CutsceneFlags.Default, 1080),
                    // [3.0.1] Subtitles
                    new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1080),
                    // [3.0.2] TWARZ MIS mowi
                    new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 1080),
                    // [3.0.3] Item Animation
                    new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend, 
                        new ItemAnimationState("speak_1", 0.0f, -1.0f, 
                            0.3f, 1.0f, 1.0f, 
                            false, WrapMode.Default, false, AnimationBlendMode.Blend),
                        new ItemAnimationState("speak_2", 0.0f, -1.0f, 
                            0.3f, 1.0f, 1.0f, 
                            false, WrapMode.Default, false, AnimationBlendMode.Blend),
                        new ItemAnimationState("speak_3", 0.0f, -1.0f, 
                            0.3f, 1.0f, 1.0f, 
                            false, WrapMode.Default, false, AnimationBlendMode.Blend),
                        new ItemAnimationState("speak_4", 0.0f, -1.0f, 
                            0.3f, 1.0f, 1.0f, 
                            false, WrapMode.Default, false, AnimationBlendMode.Blend)
                    )
                ).SetDebugData(new CutsceneDebugData(1451, DialogType.Event, "(D:373) MIS_1_speak", EventConstant.Speak, "params"))
            ).SetDebugData(new CutsceneDebugData(1538, DialogType.Action, "MIS_1", "params")),
            // Fade wyjscie #4:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [4.0] Fade wyjscie
                new FadeCutscene(Fade.FadeOut).SetDebugData(new CutsceneDebugData(20, DialogType.Event, "Fade wyjscie", EventConstant.Fade, "params"))
            ).SetDebugData(new CutsceneDebugData(1783, DialogType.Action, "Fade wyjscie", "params")),
            // Zmien sceneranie #5:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [5.0] Zmien sceneranie 17 Huta
                new SetLocationCutscene(17)
                .SetDebugData(new CutsceneDebugData(68, DialogType.Event, "Change Scene 17", EventConstant.ChangeScene, "params"))
            ).SetDebugData(new CutsceneDebugData(924, DialogType.Action, "Change Scene 17", "params"))

    			).SetDebugData<RootCutscene>(new CutsceneDebugData(241, DialogType.Dialog, "Sukces MG Orzechy", "params"));
        
        cm.AddCutscene(rootCutscene);

        
        // Dialog 368 - Sukces MG Orzechy z MainMenu
        rootCutscene = new RootCutscene(368, CutsceneFlags.Default, null, 
            // #0:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [0.0] MIS obraca sie do kamery
                new NPC_MoveTo(1, "/CameraPlane/Main Camera", new NPC_MoveTarget[0])
                .SetDebugData(new CutsceneDebugData(203, DialogType.Event, "MIS obraca sie do kamery (wait:T)", EventConstant.RotateTo, "params"))
            ).SetDebugData(new CutsceneDebugData(1491, DialogType.Action, "MIS obraca sie do kamery (wait:T)", "params")),
            // #1:Grupa [M]
            new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, 
                // [1.0] Switch scene
                new RycerzCutscene()
                .SetDebugData(new CutsceneDebugData(1337, DialogType.Event, "Switch", EventConstant.Switch, "params"))
            ).SetDebugData(new CutsceneDebugData(1492, DialogType.Action, "Do MainMenu", "params"))

    			).SetDebugData<RootCutscene>(new CutsceneDebugData(368, DialogType.Dialog, "Sukces MG Orzechy z MainMenu", "params"));
        
        // Dialog 368 is the branch 311 takes when the main-menu flag is tak. It turns character 1
        // toward the camera path and then runs RycerzCutscene, built with no arguments. Unlike
        // 241, it does not assign sukces, speak, fade or call SetLocationCutscene. The minigame
        // flag therefore keeps whatever value it had when 311 queued this dialog.
        cm.AddCutscene(rootCutscene);

    }
}
