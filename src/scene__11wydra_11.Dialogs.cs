/*
 * Registers this scene's cutscenes with CutsceneManager.Instance. They cover entry routing by the
 * entrance-number flag, walk-in or swim-in moves for each entrance, exits that set that flag and a
 * new location, item remarks, and a branching helmet conversation. CreateDialogs builds each
 * RootCutscene from nested GroupCutscene steps and passes it to AddCutscene. The private static
 * helpers below only construct step and requirement objects and keep no state. Roots reach each
 * other by integer id through QueueCutscene or ExitCutscene, so a root's first constructor
 * argument must match the ids its callers use. Shared state is AdventureGame flags, read by
 * CheckFlagRequirement and written by SetFlagCutscene.
 */
using System;
using UnityEngine;

public partial class scene__11wydra_11
{
    /// <summary>
    /// Builds every root in one pass and registers each with AddCutscene. Each root is
    /// RootCutscene(id, CutsceneFlags.Default, requirement or null, steps), and its id repeats as
    /// the first CutsceneDebugData argument passed to SetDebugData&lt;RootCutscene&gt;. Roots
    /// reference one another only by id, so renumbering a root means updating every QueueCutscene,
    /// ExitTo and ExitSceneStep that names it. Most steps come from Blocker, which wraps a
    /// requirement and a list of step cutscenes in one GroupCutscene carrying
    /// CutsceneFlags.Blocker.
    /// </summary>
    public static void CreateDialogs()
    {
        // Entry root 11 runs in a fixed order. First it sets the skin of actor 1 from the movement
        // flag. Then it dispatches on flag_00_Numer_wyjscia_wejscia, clears that flag, may save,
        // and plays the enter-stage event. The two skin blockers test different values of the same
        // flag, so at most one of them runs. Placing them first means the skin already matches the
        // movement mode when the entrance root moves the actor.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(11, CutsceneFlags.Default, null, new Cutscene[]
        {
            Blocker(IsSwimming(), BoatSkin())
                .SetDebugData(new CutsceneDebugData(1417, DialogType.Action, "Change skin MIS w kajaku", "params")),
            Blocker(IsWalking(), WalkSkin())
                .SetDebugData(new CutsceneDebugData(1416, DialogType.Action, "Change skin MIS na piechote", "params")),
            Blocker(Requires(new CheckFlagRequirement(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_1, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(2, DialogType.Event, "WIZ_CheckFlag_00 - Numer wyjscia wejscia_==_1", EventConstant.CheckFlag, "params"))),
                new QueueCutscene(14, false).SetDebugData(new CutsceneDebugData(6, DialogType.Event, "Query: Wejscie 1", EventConstant.Query, "params")))
                .SetDebugData(new CutsceneDebugData(2, DialogType.Action, "... wejsciem 1", "params")),
            Blocker(Requires(new CheckFlagRequirement(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_2, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(3, DialogType.Event, "WIZ_CheckFlag_00 - Numer wyjscia wejscia_==_2", EventConstant.CheckFlag, "params"))),
                new QueueCutscene(15, false).SetDebugData(new CutsceneDebugData(7, DialogType.Event, "Query: Wejscie 2", EventConstant.Query, "params")))
                .SetDebugData(new CutsceneDebugData(3, DialogType.Action, "... wejsciem 2", "params")),
            Blocker(Requires(new CheckFlagRequirement(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_3, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(4, DialogType.Event, "WIZ_CheckFlag_00 - Numer wyjscia wejscia_==_3", EventConstant.CheckFlag, "params"))),
                new QueueCutscene(12, false).SetDebugData(new CutsceneDebugData(8, DialogType.Event, "Query: Wejscie 3", EventConstant.Query, "params")))
                .SetDebugData(new CutsceneDebugData(4, DialogType.Action, "... wejsciem 3", "params")),
            Blocker(Requires(new CheckFlagRequirement(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_4, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(5, DialogType.Event, "WIZ_CheckFlag_00 - Numer wyjscia wejscia_==_4", EventConstant.CheckFlag, "params"))),
                new QueueCutscene(13, false).SetDebugData(new CutsceneDebugData(9, DialogType.Event, "Query: Wejscie 4", EventConstant.Query, "params")))
                .SetDebugData(new CutsceneDebugData(5, DialogType.Action, "... wejsciem 4", "params")),
            Blocker(Requires(new CheckFlagRequirement(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_0, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(14, DialogType.Event, "WIZ_CheckFlag_00 - Numer wyjscia wejscia_==_0", EventConstant.CheckFlag, "params"))),
                new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2f).SetDebugData(new CutsceneDebugData(78, DialogType.Event, "Wait 2s", EventConstant.WaitForSeconds, "params")))
                .SetDebugData(new CutsceneDebugData(1525, DialogType.Action, "... bez wejscia - Wait 2s", "params")),
            Blocker(null,
                new SetFlagCutscene(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_0, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(21, DialogType.Event, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_0", EventConstant.SetFlag, "params")),
                WaitHalf())
                .SetDebugData(new CutsceneDebugData(16, DialogType.Action, "SetFlag_00 - Numer wyjscia wejscia_=_0", "params")),
            Blocker(Requires(new CheckFlagRequirement(AdventureGame.flag_LastLocation, AdventureGame.enum_LastLocation_30, CheckFlagOperator.NotEquals).SetDebugData(new CutsceneDebugData(1599, DialogType.Event, "WIZ_CheckFlag_LastLocation_!=_30", EventConstant.CheckFlag, "params"))),
                new SaveCutscene("true").SetDebugData(new CutsceneDebugData(248, DialogType.Event, "Save game- Print screen", EventConstant.SaveGame, "params")),
                new SaveCutscene("false").SetDebugData(new CutsceneDebugData(1, DialogType.Event, "Save game", EventConstant.SaveGame, "params")))
                .SetDebugData(new CutsceneDebugData(1146, DialogType.Action, "Save game- Print screen", "params")),
            Blocker(null, new EnterStageCutscene().SetDebugData(new CutsceneDebugData(1576, DialogType.Event, "PLAY enter stage", EventConstant.PlayEnterStage, "params")))
                .SetDebugData(new CutsceneDebugData(1771, DialogType.Action, "PLAY enter stage", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(11, DialogType.Dialog, "Wejscie na plansze ... WYWE", "params")));

        // Entrance 1, queued by root 11 when the entrance flag equals 1. The root teleports actor
        // 1 to the WYWE1_exit marker, then moves it to WYWE1_talk. It walks when the movement flag
        // is chodzi and swims when it is plywa. The two move blockers use NPC_MoveTo with
        // different fourth arguments: "/CameraPlane/Main Camera" for walking and "SRODEK" for
        // swimming. If the movement flag holds neither value, neither move runs and the actor
        // stays at the exit marker.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(14, CutsceneFlags.Default, null, new Cutscene[]
        {
            Blocker(null, new NPC_SetPosition(1, "WYWE1_exit").SetDebugData(new CutsceneDebugData(10, DialogType.Event, "Teleport MIS WYWE1_exit", EventConstant.Teleport, "params")))
                .SetDebugData(new CutsceneDebugData(6, DialogType.Action, "Teleport MIS WYWE1_exit", "params")),
            Blocker(IsWalking(), new NPC_MoveTo(-1, CutsceneFlags.Default, 1, "/CameraPlane/Main Camera", new NPC_MoveTarget[] { new NPC_MoveTarget("WYWE1_talk", WalkType.Default) }).SetDebugData(new CutsceneDebugData(15, DialogType.Event, "MIS wchodzi wejsciem 1", EventConstant.WalkTo, "params")))
                .SetDebugData(new CutsceneDebugData(10, DialogType.Action, "MIS wchodzi wejsciem 1", "params")),
            Blocker(IsSwimming(), new NPC_MoveTo(-1, CutsceneFlags.Default, 1, "SRODEK", new NPC_MoveTarget[] { new NPC_MoveTarget("WYWE1_talk", WalkType.Default) }).SetDebugData(new CutsceneDebugData(1298, DialogType.Event, "MIS wplywa wejsciem 1", EventConstant.WalkTo, "params")))
                .SetDebugData(new CutsceneDebugData(1412, DialogType.Action, "MIS wplywa wejsciem 1", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(14, DialogType.Dialog, "Wejscie 1", "params")));

        // Entrance 2 has the same three-step shape as root 14, using WYWE2_exit and WYWE2_talk.
        // Root 11 reaches it when the entrance flag is 2. Since every exit root here writes 2,
        // this is the entrance used after any of them.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(15, CutsceneFlags.Default, null, new Cutscene[]
        {
            Blocker(null, new NPC_SetPosition(1, "WYWE2_exit").SetDebugData(new CutsceneDebugData(11, DialogType.Event, "Teleport MIS WYWE2_exit", EventConstant.Teleport, "params")))
                .SetDebugData(new CutsceneDebugData(7, DialogType.Action, "Teleport MIS WYWE2_exit", "params")),
            Blocker(IsWalking(), new NPC_MoveTo(-1, CutsceneFlags.Default, 1, "/CameraPlane/Main Camera", new NPC_MoveTarget[] { new NPC_MoveTarget("WYWE2_talk", WalkType.Default) }).SetDebugData(new CutsceneDebugData(16, DialogType.Event, "MIS wchodzi wejsciem 2", EventConstant.WalkTo, "params")))
                .SetDebugData(new CutsceneDebugData(11, DialogType.Action, "MIS wchodzi wejsciem 2", "params")),
            Blocker(IsSwimming(), new NPC_MoveTo(-1, CutsceneFlags.Default, 1, "SRODEK", new NPC_MoveTarget[] { new NPC_MoveTarget("WYWE2_talk", WalkType.Default) }).SetDebugData(new CutsceneDebugData(1299, DialogType.Event, "MIS wplywa wejsciem 2", EventConstant.WalkTo, "params")))
                .SetDebugData(new CutsceneDebugData(1414, DialogType.Action, "MIS wplywa wejsciem 2", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(15, DialogType.Dialog, "Wejscie 2", "params")));

        // Entrance 3 has the same shape as root 14, using WYWE3_exit and WYWE3_talk. Root 11
        // queues id 12 for entrance flag value 3, not value 2, so the root id and the entrance
        // number differ here.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(12, CutsceneFlags.Default, null, new Cutscene[]
        {
            Blocker(null, new NPC_SetPosition(1, "WYWE3_exit").SetDebugData(new CutsceneDebugData(12, DialogType.Event, "Teleport MIS WYWE3_exit", EventConstant.Teleport, "params")))
                .SetDebugData(new CutsceneDebugData(8, DialogType.Action, "Teleport MIS WYWE3_exit", "params")),
            Blocker(IsWalking(), new NPC_MoveTo(-1, CutsceneFlags.Default, 1, "/CameraPlane/Main Camera", new NPC_MoveTarget[] { new NPC_MoveTarget("WYWE3_talk", WalkType.Default) }).SetDebugData(new CutsceneDebugData(17, DialogType.Event, "MIS wchodzi wejsciem 3", EventConstant.WalkTo, "params")))
                .SetDebugData(new CutsceneDebugData(12, DialogType.Action, "MIS wchodzi wejsciem 3", "params")),
            Blocker(IsSwimming(), new NPC_MoveTo(-1, CutsceneFlags.Default, 1, "SRODEK", new NPC_MoveTarget[] { new NPC_MoveTarget("WYWE3_talk", WalkType.Default) }).SetDebugData(new CutsceneDebugData(1300, DialogType.Event, "MIS wplywa wejsciem 3", EventConstant.WalkTo, "params")))
                .SetDebugData(new CutsceneDebugData(1411, DialogType.Action, "MIS wplywa wejsciem 3", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(12, DialogType.Dialog, "Wejscie 3", "params")));

        // Entrance 4 has the same shape as root 14, using WYWE4_exit and WYWE4_talk. Root 11
        // queues id 13 for entrance flag value 4.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(13, CutsceneFlags.Default, null, new Cutscene[]
        {
            Blocker(null, new NPC_SetPosition(1, "WYWE4_exit").SetDebugData(new CutsceneDebugData(13, DialogType.Event, "Teleport MIS WYWE4_exit", EventConstant.Teleport, "params")))
                .SetDebugData(new CutsceneDebugData(9, DialogType.Action, "Teleport MIS WYWE4_exit", "params")),
            Blocker(IsWalking(), new NPC_MoveTo(-1, CutsceneFlags.Default, 1, "/CameraPlane/Main Camera", new NPC_MoveTarget[] { new NPC_MoveTarget("WYWE4_talk", WalkType.Default) }).SetDebugData(new CutsceneDebugData(18, DialogType.Event, "MIS wchodzi wejsciem 4", EventConstant.WalkTo, "params")))
                .SetDebugData(new CutsceneDebugData(13, DialogType.Action, "MIS wchodzi wejsciem 4", "params")),
            Blocker(IsSwimming(), new NPC_MoveTo(-1, CutsceneFlags.Default, 1, "SRODEK", new NPC_MoveTarget[] { new NPC_MoveTarget("WYWE4_talk", WalkType.Default) }).SetDebugData(new CutsceneDebugData(1301, DialogType.Event, "MIS wplywa wejsciem 4", EventConstant.WalkTo, "params")))
                .SetDebugData(new CutsceneDebugData(1413, DialogType.Action, "MIS wplywa wejsciem 4", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(13, DialogType.Dialog, "Wejscie 4", "params")));

        // On-load preload root 26. It hides item 55, may record the map position, and may swap the
        // visible items once the second talk has happened. Item 55 is also the item dropped in
        // root 97, picked up in root 7, and shown again in root 144.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(26, CutsceneFlags.Default, null, new Cutscene[]
        {
            Blocker(null, new Item_SetVisible(55, false).SetDebugData(new CutsceneDebugData(782, DialogType.Event, "WidocznyOff Helm", EventConstant.ActorVisible, "params")))
                .SetDebugData(new CutsceneDebugData(106, DialogType.Action, "WidocznyOff", "params")),
            Blocker(Requires(new CheckFlagRequirement(AdventureGame.flag_00_MAPA_Gdzie_jest_wydra, AdventureGame.enum_00_MAPA_Gdzie_jest_wydra_0, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1409, DialogType.Event, "WIZ_CheckFlag_00 - MAPA- Gdzie jest wydra?_==_0", EventConstant.CheckFlag, "params"))),
                new SetFlagCutscene(AdventureGame.flag_00_MAPA_Gdzie_jest_wydra, AdventureGame.enum_00_MAPA_Gdzie_jest_wydra_11wydra, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1408, DialogType.Event, "WIZ_SetFlag_00 - MAPA- Gdzie jest wydra?_=_11wydra", EventConstant.SetFlag, "params")))
                .SetDebugData(new CutsceneDebugData(1510, DialogType.Action, "WIZ_SetFlag_00 - MAPA- Gdzie jest wydra?_=_11wydra", "params")),
            Blocker(Requires(new CheckFlagRequirement(AdventureGame.flag_11wydra_ktora_rozmowa_byla, AdventureGame.enum_11wydra_ktora_rozmowa_byla_druga, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(962, DialogType.Event, "WIZ_CheckFlag_11wydra- ktora rozmowa byla?_==_druga", EventConstant.CheckFlag, "params"))),
                new Item_SetVisible(15, false).SetDebugData(new CutsceneDebugData(779, DialogType.Event, "WidocznaOff Wydra", EventConstant.ActorVisible, "params")),
                new Item_SetVisible(72, false).SetDebugData(new CutsceneDebugData(781, DialogType.Event, "WidocznyOff SOK", EventConstant.ActorVisible, "params")),
                new Item_SetVisible(77, true).SetDebugData(new CutsceneDebugData(965, DialogType.Event, "WidocznyOn Lezak ", EventConstant.ActorVisible, "params")),
                new SetFlagCutscene(AdventureGame.flag_00_MAPA_Gdzie_jest_wydra, AdventureGame.enum_00_MAPA_Gdzie_jest_wydra_0, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1407, DialogType.Event, "WIZ_SetFlag_00 - MAPA- Gdzie jest wydra?_=_0", EventConstant.SetFlag, "params")))
                .SetDebugData(new CutsceneDebugData(822, DialogType.Action, "WidocznaOff Wydra", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(26, DialogType.Dialog, "Preload do 11wydra (on load stage)", "params")));

        // On-enter-stage root 146 only saves, passing "false" to SaveCutscene. It reuses debug id
        // 1, the same as the second save in root 11.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(146, CutsceneFlags.Default, null, new Cutscene[]
        {
            Blocker(null, new SaveCutscene("false").SetDebugData(new CutsceneDebugData(1, DialogType.Event, "Save game", EventConstant.SaveGame, "params")))
                .SetDebugData(new CutsceneDebugData(1586, DialogType.Action, "Save game", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(146, DialogType.Dialog, "Preload do 11wydra (on enter stage)", "params")));

        // Transition root 45 runs only while flag_Location equals enum_Location_04zabki. It has
        // the shape shared by the transition roots: set entrance flag 2, reset once-per flags as
        // needed, queue exit root 82, then SetLocationCutscene. Before that, it may move
        // flag_004zabki_ktore_wejscie_na_plansze from 1 to 2, depending on flag_00_MG_zabki. Then
        // it queues root 276.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(45, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_04zabki, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(33, DialogType.Event, "WIZ_CheckFlag_Location_==_04zabki", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            Blocker(Requires(
                    new CheckFlagRequirement(AdventureGame.flag_004zabki_ktore_wejscie_na_plansze, AdventureGame.enum_004zabki_ktore_wejscie_na_plansze_1, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(696, DialogType.Event, "WIZ_CheckFlag_004zabki - ktore wejscie na plansze?_==_1", EventConstant.CheckFlag, "params")),
                    new CheckFlagRequirement(AdventureGame.flag_00_MG_zabki, AdventureGame.enum_00_MG_zabki_sukces, CheckFlagOperator.GreaterOrEqual).SetDebugData(new CutsceneDebugData(693, DialogType.Event, "WIZ_CheckFlag_00 - MG zabki_>=_sukces", EventConstant.CheckFlag, "params"))),
                new SetFlagCutscene(AdventureGame.flag_004zabki_ktore_wejscie_na_plansze, AdventureGame.enum_004zabki_ktore_wejscie_na_plansze_2, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(695, DialogType.Event, "WIZ_SetFlag_004zabki - ktore wejscie na plansze?_=_2", EventConstant.SetFlag, "params")))
                .SetDebugData(new CutsceneDebugData(368, DialogType.Action, "SetFlag_004zabki - ktore wejscie na plansze?_=_2", "params")),
            Blocker(null, ExitNumberTwo(), ResetOncePerBoard(),
                new QueueCutscene(276, true).SetDebugData(new CutsceneDebugData(1099, DialogType.Event, "Query: SetFlag_0517 wracaja na swoje miejsca?_=_tak", EventConstant.Query, "params")))
                .SetDebugData(new CutsceneDebugData(43, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_2", "params")),
            Blocker(null, ExitStageQuery())
                .SetDebugData(new CutsceneDebugData(44, DialogType.Action, "Query: Wyjscie z planszy", "params")),
            Blocker(null, ChangeScene(5, 56, "Change Scene 05"))
                .SetDebugData(new CutsceneDebugData(45, DialogType.Action, "Change Scene 05", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(45, DialogType.Dialog, "Przejscie do 05wiewiorka (z planszy 04zabki) #scene=4#", "params")));

        // Root 276 is queued from root 45. Everything in it is gated on flag_00_MG_orzechy equal
        // to sukces. When it passes, flag_0517_wracaja_na_swoje_miejsca becomes tak and two map
        // flags are updated. When it fails, the root changes nothing.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(276, CutsceneFlags.Default, null, new Cutscene[]
        {
            Blocker(Requires(new CheckFlagRequirement(AdventureGame.flag_00_MG_orzechy, AdventureGame.enum_00_MG_orzechy_sukces, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1106, DialogType.Event, "WIZ_CheckFlag_00 - MG orzechy_==_sukces", EventConstant.CheckFlag, "params"))),
                new SetFlagCutscene(AdventureGame.flag_0517_wracaja_na_swoje_miejsca, AdventureGame.enum_0517_wracaja_na_swoje_miejsca_tak, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1104, DialogType.Event, "WIZ_SetFlag_0517 wracaja na swoje miejsca?_=_tak", EventConstant.SetFlag, "params")),
                new SetFlagCutscene(AdventureGame.flag_00_MAPA_Gdzie_jest_wiewiorka, AdventureGame.enum_00_MAPA_Gdzie_jest_wiewiorka_17czapla, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1563, DialogType.Event, "WIZ_SetFlag_00 - MAPA- Gdzie jest wiewiorka?_=_17czapla", EventConstant.SetFlag, "params")),
                new SetFlagCutscene(AdventureGame.flag_00_MAPA_Gdzie_jest_czapla, AdventureGame.enum_00_MAPA_Gdzie_jest_czapla_05wiewiorka, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1564, DialogType.Event, "WIZ_SetFlag_00 - MAPA- Gdzie jest czapla?_=_05wiewiorka", EventConstant.SetFlag, "params")))
                .SetDebugData(new CutsceneDebugData(1170, DialogType.Action, "SetFlag_0517 wracaja na swoje miejsca?_=_tak", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(276, DialogType.Dialog, "SetFlag_0517 wracaja na swoje miejsca?_=_tak", "params")));

        // Exit root 82 is queued by ExitStageQuery in every transition root and in root 38. It
        // calls NPC_SetWalkLayer(1, 64, 64) for actor 1, then queues root 84 for the fade.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(82, CutsceneFlags.Default, null, new Cutscene[]
        {
            Blocker(null, new NPC_SetWalkLayer(1, 64, 64).SetDebugData(new CutsceneDebugData(1065, DialogType.Event, "MIS chodzi po warstwie Wyjscia", EventConstant.SetWalkLayer, "params")))
                .SetDebugData(new CutsceneDebugData(1145, DialogType.Action, "MIS chodzi po warstwie Wyjscia", "params")),
            Blocker(null, new QueueCutscene(84, false).SetDebugData(new CutsceneDebugData(80, DialogType.Event, "Query: Fade wyjscie", EventConstant.Query, "params")))
                .SetDebugData(new CutsceneDebugData(18, DialogType.Action, "Query: Fade i wyjscie", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(82, DialogType.Dialog, "Wyjscie z planszy", "params")));

        // Fade root 84. While swimming it first waits 1 second. In every case it then runs
        // FadeCutscene with Fade.FadeOut. So a walking character fades at once, and a swimming one
        // after the extra second.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(84, CutsceneFlags.Default, null, new Cutscene[]
        {
            Blocker(IsSwimming(), new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1f).SetDebugData(new CutsceneDebugData(79, DialogType.Event, "Wait 1s", EventConstant.WaitForSeconds, "params")))
                .SetDebugData(new CutsceneDebugData(98, DialogType.Action, "Wait 1s", "params")),
            Blocker(null, new FadeCutscene(Fade.FadeOut).SetDebugData(new CutsceneDebugData(20, DialogType.Event, "Fade wyjscie", EventConstant.Fade, "params")))
                .SetDebugData(new CutsceneDebugData(97, DialogType.Action, "Fade wyjscie", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(84, DialogType.Dialog, "Fade wyjscie", "params")));

        // Transition root 46 runs while the location is 05wiewiorka. It clears
        // flag_00_raz_na_scene through ResetOncePerScene instead of the once-per-board flag. That
        // reset re-arms the first-time remark in root 282.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(46, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_05wiewiorka, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(34, DialogType.Event, "WIZ_CheckFlag_Location_==_05wiewiorka", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            Blocker(null, ExitNumberTwo(), ResetOncePerScene())
                .SetDebugData(new CutsceneDebugData(46, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_2", "params")),
            Blocker(null, ExitStageQuery())
                .SetDebugData(new CutsceneDebugData(47, DialogType.Action, "Query: Wyjscie z planszy", "params")),
            Blocker(null, ChangeScene(4, 55, "Change Scene 04"))
                .SetDebugData(new CutsceneDebugData(48, DialogType.Action, "Change Scene 04", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(46, DialogType.Dialog, "Przejscie do 04zabki (z planszy 05wiewiorka) #scene=5#", "params")));

        // Transition root 50 runs while the location is 07rozwidlenie. It has the plain shape:
        // entrance 2 with the once-per-board reset, exit query, then SetLocationCutscene(6).
        CutsceneManager.Instance.AddCutscene(new RootCutscene(50, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_07rozwidlenie, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(36, DialogType.Event, "WIZ_CheckFlag_Location_==_07rozwidlenie", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            Blocker(null, ExitNumberTwo(), ResetOncePerBoard())
                .SetDebugData(new CutsceneDebugData(58, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_2", "params")),
            Blocker(null, ExitStageQuery())
                .SetDebugData(new CutsceneDebugData(59, DialogType.Action, "Query: Wyjscie z planszy", "params")),
            Blocker(null, ChangeScene(6, 57, "Change Scene 06"))
                .SetDebugData(new CutsceneDebugData(60, DialogType.Action, "Change Scene 06", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(50, DialogType.Dialog, "Przejscie do 06sumbum (z planszy 07rozwidlenie) #scene=7#", "params")));

        // Transition root 49 runs while the location is 06sumbum. It sets entrance 2, resets the
        // once-per-board flag, queues root 82 and sets location 7.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(49, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_06sumbum, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(35, DialogType.Event, "WIZ_CheckFlag_Location_==_06sumbum", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            Blocker(null, ExitNumberTwo(), ResetOncePerBoard())
                .SetDebugData(new CutsceneDebugData(55, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_2", "params")),
            Blocker(null, ExitStageQuery())
                .SetDebugData(new CutsceneDebugData(56, DialogType.Action, "Query: Wyjscie z planszy", "params")),
            Blocker(null, ChangeScene(7, 58, "Change Scene 07"))
                .SetDebugData(new CutsceneDebugData(57, DialogType.Action, "Change Scene 07", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(49, DialogType.Dialog, "Przejscie do 07rozwidlenie (z planszy 06sumbum) #scene=6#", "params")));

        // Transition root 67 runs while the location is 13slimak. It resets no once-per flag, only
        // writes entrance 2 before exiting, then sets location 18.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(67, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_13slimak, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(42, DialogType.Event, "WIZ_CheckFlag_Location_==_13slimak", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            Blocker(null, ExitNumberTwo())
                .SetDebugData(new CutsceneDebugData(179, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_2", "params")),
            Blocker(null, ExitStageQuery())
                .SetDebugData(new CutsceneDebugData(180, DialogType.Action, "Query: Wyjscie z planszy", "params")),
            Blocker(null, ChangeScene(18, 69, "Change Scene 18"))
                .SetDebugData(new CutsceneDebugData(181, DialogType.Action, "Change Scene 18", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(67, DialogType.Dialog, "Przejscie do 18szuwary (z planszy 13slimak) #scene=13#", "params")));

        // Transition root 76 runs while the location is 18szuwary. Like root 67 it resets no
        // once-per flag, and it sets location 13.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(76, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_18szuwary, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(47, DialogType.Event, "WIZ_CheckFlag_Location_==_18szuwary", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            Blocker(null, ExitNumberTwo())
                .SetDebugData(new CutsceneDebugData(152, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_2", "params")),
            Blocker(null, ExitStageQuery())
                .SetDebugData(new CutsceneDebugData(153, DialogType.Action, "Query: Wyjscie z planszy", "params")),
            Blocker(null, ChangeScene(13, 64, "Change Scene 13"))
                .SetDebugData(new CutsceneDebugData(154, DialogType.Action, "Change Scene 13", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(76, DialogType.Dialog, "Przejscie do 13slimak (z planszy 18szuwary) #scene=18#", "params")));

        // Transition root 71 runs while the location is 15padalec. Before the usual exit steps it
        // calls NPC_SetSkin(17, 59), but only when flag_15padalec_rozmowa_byla equals druga. It
        // then resets the once-per-board flag and sets location 14.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(71, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_15padalec, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(44, DialogType.Event, "WIZ_CheckFlag_Location_==_15padalec", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            Blocker(Requires(new CheckFlagRequirement(AdventureGame.flag_15padalec_rozmowa_byla, AdventureGame.enum_15padalec_rozmowa_byla_druga, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(793, DialogType.Event, "WIZ_CheckFlag_15padalec- rozmowa byla?_==_druga", EventConstant.CheckFlag, "params"))),
                new NPC_SetSkin(17, 59).SetDebugData(new CutsceneDebugData(1098, DialogType.Event, "Change skin SOLTYS_skin2 - zadowolony", EventConstant.ChangeSkin, "params")))
                .SetDebugData(new CutsceneDebugData(1710, DialogType.Action, "Change skin SOLTYS_skin2 - zadowolony", "params")),
            Blocker(null, ExitNumberTwo(), ResetOncePerBoard())
                .SetDebugData(new CutsceneDebugData(167, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_2", "params")),
            Blocker(null, ExitStageQuery())
                .SetDebugData(new CutsceneDebugData(168, DialogType.Action, "Query: Wyjscie z planszy", "params")),
            Blocker(null, ChangeScene(14, 65, "Change Scene 14"))
                .SetDebugData(new CutsceneDebugData(169, DialogType.Action, "Change Scene 14", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(71, DialogType.Dialog, "Przejscie do 14soltys (z planszy 15padalec) #scene=15#", "params")));

        // Transition root 70 runs while the location is 14soltys. It is the only transition root
        // that resets both the once-per-board and the once-per-scene flags, all in one blocker
        // before the exit query.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(70, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_14soltys, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(43, DialogType.Event, "WIZ_CheckFlag_Location_==_14soltys", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            Blocker(null, ExitNumberTwo(), ResetOncePerBoard(), ResetOncePerScene())
                .SetDebugData(new CutsceneDebugData(170, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_2", "params")),
            Blocker(null, ExitStageQuery())
                .SetDebugData(new CutsceneDebugData(171, DialogType.Action, "Query: Wyjscie z planszy", "params")),
            Blocker(null, ChangeScene(15, 66, "Change Scene 15"))
                .SetDebugData(new CutsceneDebugData(172, DialogType.Action, "Change Scene 15", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(70, DialogType.Dialog, "Przejscie do 15padalec (z planszy 14soltys) #scene=14#", "params")));

        // Transition root 74 runs while the location is 16las. Its first step, NPC_SetSkin(19,
        // 50), is unconditional, so it applies on every pass before the entrance flag is written.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(74, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_16las, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(45, DialogType.Event, "WIZ_CheckFlag_Location_==_16las", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            Blocker(null, new NPC_SetSkin(19, 50).SetDebugData(new CutsceneDebugData(924, DialogType.Event, "Change skin CZAPLA plansza 17", EventConstant.ChangeSkin, "params")))
                .SetDebugData(new CutsceneDebugData(1590, DialogType.Action, "Change skin CZAPLA plansza 17", "params")),
            Blocker(null, ExitNumberTwo())
                .SetDebugData(new CutsceneDebugData(158, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_2", "params")),
            Blocker(null, ExitStageQuery())
                .SetDebugData(new CutsceneDebugData(159, DialogType.Action, "Query: Wyjscie z planszy", "params")),
            Blocker(null, ChangeScene(17, 68, "Change Scene 17"))
                .SetDebugData(new CutsceneDebugData(160, DialogType.Action, "Change Scene 17", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(74, DialogType.Dialog, "Przejscie do 17czapla (z planszy 16las) #scene=16#", "params")));

        // Transition root 75 runs while the location is 17czapla. It upgrades
        // flag_00_MG_Dialog_na_S_F_byl from tylko_czesciowo to tak, leaving other values
        // untouched. Then it clears the once-per-scene flag and exits to location 16.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(75, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_17czapla, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(46, DialogType.Event, "WIZ_CheckFlag_Location_==_17czapla", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            Blocker(Requires(new CheckFlagRequirement(AdventureGame.flag_00_MG_Dialog_na_S_F_byl, AdventureGame.enum_00_MG_Dialog_na_S_F_byl_tylko_czesciowo, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1434, DialogType.Event, "WIZ_CheckFlag_00 MG - Dialog na sukces lub fail byl?_==_tylko_czesciowo", EventConstant.CheckFlag, "params"))),
                new SetFlagCutscene(AdventureGame.flag_00_MG_Dialog_na_S_F_byl, AdventureGame.enum_00_MG_Dialog_na_S_F_byl_tak, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1436, DialogType.Event, "WIZ_SetFlag_00 MG - Dialog na sukces lub fail byl?_=_tak", EventConstant.SetFlag, "params")))
                .SetDebugData(new CutsceneDebugData(1591, DialogType.Action, "WIZ_SetFlag_00 MG - Dialog na sukces lub fail byl?_=_tak", "params")),
            Blocker(null, ExitNumberTwo(), ResetOncePerScene())
                .SetDebugData(new CutsceneDebugData(155, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_2", "params")),
            Blocker(null, ExitStageQuery())
                .SetDebugData(new CutsceneDebugData(156, DialogType.Action, "Query: Wyjscie z planszy", "params")),
            Blocker(null, ChangeScene(16, 67, "Change Scene 16"))
                .SetDebugData(new CutsceneDebugData(157, DialogType.Action, "Change Scene 16", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(75, DialogType.Dialog, "Przejscie do 16las (z planszy 17czapla) #scene=17#", "params")));

        // Transition root 80 runs while the location is 20brzozy. It branches on
        // flag_00_SUMA_wygranych_minigier against enum value 4, using Less in one blocker and
        // GreaterOrEqual in the other, so exactly one of them runs. Trace with 3: the first
        // blocker passes, writes entrance 2 and calls NPC_SetSkin(11, 43). Trace with 4: the
        // second passes, calls NPC_SetSkin(1, 58) and NPC_SetSkin(11, 44), and sets movement to
        // chodzi.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(80, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_20brzozy, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(49, DialogType.Event, "WIZ_CheckFlag_Location_==_20brzozy", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            Blocker(Requires(new CheckFlagRequirement(AdventureGame.flag_00_SUMA_wygranych_minigier, AdventureGame.enum_00_SUMA_wygranych_minigier_4, CheckFlagOperator.Less).SetDebugData(new CutsceneDebugData(1010, DialogType.Event, "WIZ_CheckFlag_00 - SUMA wygranych minigier_<_4", EventConstant.CheckFlag, "params"))),
                ExitNumberTwo(),
                new NPC_SetSkin(11, 43).SetDebugData(new CutsceneDebugData(942, DialogType.Event, "Change skin PRO_skin_siedzi", EventConstant.ChangeSkin, "params")))
                .SetDebugData(new CutsceneDebugData(1104, DialogType.Action, "SUMA wygranych minigier_<_4", "params")),
            Blocker(Requires(new CheckFlagRequirement(AdventureGame.flag_00_SUMA_wygranych_minigier, AdventureGame.enum_00_SUMA_wygranych_minigier_4, CheckFlagOperator.GreaterOrEqual).SetDebugData(new CutsceneDebugData(1011, DialogType.Event, "WIZ_CheckFlag_00 - SUMA wygranych minigier_>=_4", EventConstant.CheckFlag, "params"))),
                new NPC_SetSkin(1, 58).SetDebugData(new CutsceneDebugData(1025, DialogType.Event, "Change skin MIS siedzi", EventConstant.ChangeSkin, "params")),
                new NPC_SetSkin(11, 44).SetDebugData(new CutsceneDebugData(941, DialogType.Event, "Change skin PRO_skin_stoi", EventConstant.ChangeSkin, "params")),
                SetMovesWalking())
                .SetDebugData(new CutsceneDebugData(140, DialogType.Action, "SUMA wygranych minigier_>=_4", "params")),
            Blocker(null, ExitStageQuery())
                .SetDebugData(new CutsceneDebugData(141, DialogType.Action, "Query: Wyjscie z planszy", "params")),
            Blocker(null, ChangeScene(21, 72, "Change Scene 21"))
                .SetDebugData(new CutsceneDebugData(142, DialogType.Action, "Change Scene 21", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(80, DialogType.Dialog, "Przejscie do 21pomost (z planszy 20brzozy) #scene=20#", "params")));

        // Transition root 81 runs while the location is 21pomost. It sets entrance 2, queues root
        // 82 and sets location 20.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(81, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_21pomost, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(50, DialogType.Event, "WIZ_CheckFlag_Location_==_21pomost", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            Blocker(null, ExitNumberTwo())
                .SetDebugData(new CutsceneDebugData(137, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_2", "params")),
            Blocker(null, ExitStageQuery())
                .SetDebugData(new CutsceneDebugData(138, DialogType.Action, "Query: Wyjscie z planszy", "params")),
            Blocker(null, ChangeScene(20, 71, "Change Scene 20"))
                .SetDebugData(new CutsceneDebugData(139, DialogType.Action, "Change Scene 20", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(81, DialogType.Dialog, "Przejscie do 20brzozy (z planszy 21pomost) #scene=21#", "params")));

        // Transition root 64 runs while the location is 11wydra. It has the plain shape and sets
        // location 10. Root 144 reaches it through ExitTo(1280, 64), and root 342 through
        // ExitSceneStep(1280, 64, 1393).
        CutsceneManager.Instance.AddCutscene(new RootCutscene(64, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_11wydra, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(40, DialogType.Event, "WIZ_CheckFlag_Location_==_11wydra", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            Blocker(null, ExitNumberTwo())
                .SetDebugData(new CutsceneDebugData(126, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_2", "params")),
            Blocker(null, ExitStageQuery())
                .SetDebugData(new CutsceneDebugData(127, DialogType.Action, "Query: Wyjscie z planszy", "params")),
            Blocker(null, ChangeScene(10, 61, "Change Scene 10"))
                .SetDebugData(new CutsceneDebugData(128, DialogType.Action, "Change Scene 10", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(64, DialogType.Dialog, "Przejscie do 10bosman (z planszy 11wydra) #scene=11#", "params")));

        // Transition root 62 runs while the location is 10bosman. It sets entrance 2, queues root
        // 82 and sets location 11.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(62, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_10bosman, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(39, DialogType.Event, "WIZ_CheckFlag_Location_==_10bosman", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            Blocker(null, ExitNumberTwo())
                .SetDebugData(new CutsceneDebugData(120, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_2", "params")),
            Blocker(null, ExitStageQuery())
                .SetDebugData(new CutsceneDebugData(121, DialogType.Action, "Query: Wyjscie z planszy", "params")),
            Blocker(null, ChangeScene(11, 62, "Change Scene 11"))
                .SetDebugData(new CutsceneDebugData(122, DialogType.Action, "Change Scene 11", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(62, DialogType.Dialog, "Przejscie do 11wydra (z planszy 10bosman) #scene=10#", "params")));

        // Transition root 57 runs while the location is 09skrzyzowanie, and it switches to
        // swimming. BoatSkin and SetMovesSwimming sit in one blocker, so skin and movement flag
        // change together. Root 11 and the entrance roots read that flag on arrival. The kajak map
        // flag is cleared here, and the location becomes 29.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(57, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_09skrzyzowanie, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(38, DialogType.Event, "WIZ_CheckFlag_Location_==_09skrzyzowanie", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            Blocker(null, ExitNumberTwo())
                .SetDebugData(new CutsceneDebugData(79, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_2", "params")),
            Blocker(null, ExitStageQuery())
                .SetDebugData(new CutsceneDebugData(80, DialogType.Action, "Query: Wyjscie z planszy", "params")),
            Blocker(null, BoatSkin(), SetMovesSwimming(),
                new SetFlagCutscene(AdventureGame.flag_00_MAPA_Gdzie_jest_kajak, AdventureGame.enum_00_MAPA_Gdzie_jest_kajak_0, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1413, DialogType.Event, "WIZ_SetFlag_00 - MAPA- Gdzie jest kajak?_=_0", EventConstant.SetFlag, "params")))
                .SetDebugData(new CutsceneDebugData(182, DialogType.Action, "Change skin MIS w kajaku", "params")),
            Blocker(null, ChangeScene(29, 947, "Change Scene 08 plynie"))
                .SetDebugData(new CutsceneDebugData(81, DialogType.Action, "Change Scene 08", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(57, DialogType.Dialog, "Przejscie do 08mostek PLYNIE (z planszy 09skrzyzowanie) #scene=9#", "params")));

        // Transition root 54 runs while the location is 08mostek_plynie and is the reverse of root
        // 57. It records the kajak map position as 09skrzyzowanie together with entrance 2, then
        // switches to WalkSkin and the chodzi movement flag before setting location 9.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(54, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_08mostek_plynie, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(949, DialogType.Event, "WIZ_CheckFlag_Location_==_08mostek_plynie", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            Blocker(null, ExitNumberTwo(),
                new SetFlagCutscene(AdventureGame.flag_00_MAPA_Gdzie_jest_kajak, AdventureGame.enum_00_MAPA_Gdzie_jest_kajak_09skrzyzowanie, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1414, DialogType.Event, "WIZ_SetFlag_00 - MAPA- Gdzie jest kajak?_=_09skrzyzowanie", EventConstant.SetFlag, "params")))
                .SetDebugData(new CutsceneDebugData(70, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_2", "params")),
            Blocker(null, ExitStageQuery())
                .SetDebugData(new CutsceneDebugData(71, DialogType.Action, "Query: Wyjscie z planszy", "params")),
            Blocker(null, WalkSkin(), SetMovesWalking())
                .SetDebugData(new CutsceneDebugData(184, DialogType.Action, "Change skin MIS na piechote", "params")),
            Blocker(null, ChangeScene(9, 60, "Change Scene 09"))
                .SetDebugData(new CutsceneDebugData(72, DialogType.Action, "Change Scene 09", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(54, DialogType.Dialog, "Przejscie do 09skrzyzowanie PLYNIE (z planszy 08mostek) #scene=8#", "params")));

        // Root 320 runs while the location is 01intro. Unlike the other DO wyjscia roots it does
        // not use ExitCutscene. It moves to WYWE2_talk with an empty fourth argument, then queues
        // root 38 for the exit conversation.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(320, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_01intro, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(30, DialogType.Event, "WIZ_CheckFlag_Location_==_01intro", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            Blocker(null, new NPC_MoveTo(-1, CutsceneFlags.Default, 1, string.Empty, new NPC_MoveTarget[] { new NPC_MoveTarget("WYWE2_talk", WalkType.Default) }).SetDebugData(new CutsceneDebugData(1257, DialogType.Event, "WalkTo WYWE2_talk", EventConstant.WalkTo, "params")))
                .SetDebugData(new CutsceneDebugData(1369, DialogType.Action, "ExitScene:  WalkTo WYWE2_talk", "params")),
            Blocker(null, new QueueCutscene(38, true).SetDebugData(new CutsceneDebugData(1539, DialogType.Event, "Przejscie do 03rak(z planszy 01intro)", EventConstant.Query, "params")))
                .SetDebugData(new CutsceneDebugData(1684, DialogType.Action, "Query: Przejscie do 03rak(z planszy 01intro)", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(320, DialogType.Dialog, "DO wyjscia: Przejscie do 03rak(z planszy 01intro) #scene=1#", "params")));

        // Intro exit root 38, reached from root 320. It moves to WYWE2_talk, waits 0.25 s and
        // plays two speak lines with orders 1 and 2. Then it sets entrance 2, walks to WYWE2_exit,
        // runs the exit query, and switches to the boat skin and swimming. Last, it sets two map
        // flags and location 3.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(38, CutsceneFlags.Default, null, new Cutscene[]
        {
            Blocker(null, new NPC_MoveTo(-1, CutsceneFlags.Default, 1, string.Empty, new NPC_MoveTarget[] { new NPC_MoveTarget("WYWE2_talk", WalkType.Default) }).SetDebugData(new CutsceneDebugData(1573, DialogType.Event, "MIS WalkTo WYWE2_talk", EventConstant.WalkTo, "params")))
                .SetDebugData(new CutsceneDebugData(1732, DialogType.Action, "MIS WalkTo WYWE2_talk", "params")),
            Blocker(null, WaitQuarter())
                .SetDebugData(new CutsceneDebugData(1450, DialogType.Action, "Wait 0_25", "params")),
            Blocker(null, SpeakLine(1, 2, 10, ItemAnimationMode.Blend | ItemAnimationMode.Random, SpeakStates(3)).SetDebugData(new CutsceneDebugData(207, DialogType.Event, "(D:38) BOSMA_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(289, DialogType.Action, "BOSMA_1", "params")),
            Blocker(null, SpeakLine(2, 1, 11, ItemAnimationMode.Blend, SpeakStates(4)).SetDebugData(new CutsceneDebugData(208, DialogType.Event, "(D:38) MIS_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(290, DialogType.Action, "MIS_1", "params")),
            Blocker(null, ExitNumberTwo())
                .SetDebugData(new CutsceneDebugData(25, DialogType.Action, "SetFlag_00 - Numer wyjscia wejscia_=_2", "params")),
            new GroupCutscene(null, new Cutscene[]
            {
                new NPC_MoveTo(-1, CutsceneFlags.Default, 1, "NIC", new NPC_MoveTarget[] { new NPC_MoveTarget("WYWE2_exit", WalkType.Default) }).SetDebugData(new CutsceneDebugData(1329, DialogType.Event, "WalkTo WYWE2_exit", EventConstant.WalkTo, "params"))
            }).SetDebugData(new CutsceneDebugData(1451, DialogType.Action, "WalkTo WYWE2_exit #flags=default#", "params")),
            Blocker(null, ExitStageQuery())
                .SetDebugData(new CutsceneDebugData(26, DialogType.Action, "Query: Wyjscie z planszy", "params")),
            Blocker(null, BoatSkin(), SetMovesSwimming(),
                new SetFlagCutscene(AdventureGame.flag_00_MAPA_Gdzie_jest_rak, AdventureGame.enum_00_MAPA_Gdzie_jest_rak_03rak, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1372, DialogType.Event, "WIZ_SetFlag_00 - MAPA- Gdzie jest rak?_=_03rak", EventConstant.SetFlag, "params")),
                new SetFlagCutscene(AdventureGame.flag_00_MAPA_Prosiak, AdventureGame.enum_00_MAPA_Prosiak_rak_zabki, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1400, DialogType.Event, "WIZ_SetFlag_00 - MAPA- Prosiak_=_rak-zabki", EventConstant.SetFlag, "params")))
                .SetDebugData(new CutsceneDebugData(136, DialogType.Action, "Change skin MIS w kajaku", "params")),
            Blocker(null, ChangeScene(3, 857, "Change Scene 03"))
                .SetDebugData(new CutsceneDebugData(27, DialogType.Action, "Change Scene 03", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(38, DialogType.Dialog, "Przejscie do 03rak(z planszy 01intro)", "params")));

        // Root 323 runs while the location is 04zabki. Its only step is ExitSceneStep(1261, 45,
        // 1374): an ExitCutscene toward WYWE2_exit carrying dialog id 45, so root 45 is the
        // transition behind this exit. Roots 324 to 345 below follow the same pattern, each
        // carrying the Location check of the root it names.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(323, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_04zabki, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(33, DialogType.Event, "WIZ_CheckFlag_Location_==_04zabki", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            ExitSceneStep(1261, 45, 1374)
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(323, DialogType.Dialog, "DO wyjscia: Przejscie do 05wiewiorka (z planszy 04zabki) #scene=4#", "params")));

        // Root 324 runs while the location is 05wiewiorka and exits toward WYWE2_exit with dialog
        // id 46.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(324, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_05wiewiorka, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(34, DialogType.Event, "WIZ_CheckFlag_Location_==_05wiewiorka", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            ExitSceneStep(1262, 46, 1375)
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(324, DialogType.Dialog, "DO wyjscia: Przejscie do 04zabki (z planszy 05wiewiorka) #scene=5#", "params")));

        // Root 328 runs while the location is 07rozwidlenie and exits with dialog id 50.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(328, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_07rozwidlenie, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(36, DialogType.Event, "WIZ_CheckFlag_Location_==_07rozwidlenie", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            ExitSceneStep(1266, 50, 1379)
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(328, DialogType.Dialog, "DO wyjscia: Przejscie do 06sumbum (z planszy 07rozwidlenie) #scene=7#", "params")));

        // Root 327 runs while the location is 06sumbum and exits with dialog id 49.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(327, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_06sumbum, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(35, DialogType.Event, "WIZ_CheckFlag_Location_==_06sumbum", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            ExitSceneStep(1265, 49, 1377)
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(327, DialogType.Dialog, "DO wyjscia: Przejscie do 07rozwidlenie (z planszy 06sumbum) #scene=6#", "params")));

        // Root 354 runs while the location is 18szuwary and exits with dialog id 76.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(354, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_18szuwary, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(47, DialogType.Event, "WIZ_CheckFlag_Location_==_18szuwary", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            ExitSceneStep(1292, 76, 1405)
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(354, DialogType.Dialog, "DO wyjscia: Przejscie do 13slimak (z planszy 18szuwary) #scene=18#", "params")));

        // Root 349 runs while the location is 15padalec and exits with dialog id 71. That is root
        // 71, which can also change the skin of actor 17.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(349, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_15padalec, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(44, DialogType.Event, "WIZ_CheckFlag_Location_==_15padalec", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            ExitSceneStep(1287, 71, 1400)
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(349, DialogType.Dialog, "DO wyjscia: Przejscie do 14soltys (z planszy 15padalec) #scene=15#", "params")));

        // Root 348 runs while the location is 14soltys and exits with dialog id 70.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(348, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_14soltys, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(43, DialogType.Event, "WIZ_CheckFlag_Location_==_14soltys", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            ExitSceneStep(1286, 70, 1399)
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(348, DialogType.Dialog, "DO wyjscia: Przejscie do 15padalec (z planszy 14soltys) #scene=14#", "params")));

        // Root 352 runs while the location is 16las and exits with dialog id 74.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(352, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_16las, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(45, DialogType.Event, "WIZ_CheckFlag_Location_==_16las", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            ExitSceneStep(1290, 74, 1403)
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(352, DialogType.Dialog, "DO wyjscia: Przejscie do 17czapla (z planszy 16las) #scene=16#", "params")));

        // Root 353 runs while the location is 17czapla and exits with dialog id 75.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(353, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_17czapla, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(46, DialogType.Event, "WIZ_CheckFlag_Location_==_17czapla", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            ExitSceneStep(1291, 75, 1404)
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(353, DialogType.Dialog, "DO wyjscia: Przejscie do 16las (z planszy 17czapla) #scene=17#", "params")));

        // Root 358 runs while the location is 20brzozy and exits with dialog id 80, whose
        // minigame-count branch decides whether the entrance flag is written.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(358, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_20brzozy, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(49, DialogType.Event, "WIZ_CheckFlag_Location_==_20brzozy", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            ExitSceneStep(1296, 80, 1409)
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(358, DialogType.Dialog, "DO wyjscia: Przejscie do 21pomost (z planszy 20brzozy) #scene=20#", "params")));

        // Root 359 runs while the location is 21pomost and exits with dialog id 81.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(359, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_21pomost, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(50, DialogType.Event, "WIZ_CheckFlag_Location_==_21pomost", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            ExitSceneStep(1297, 81, 1410)
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(359, DialogType.Dialog, "DO wyjscia: Przejscie do 20brzozy (z planszy 21pomost) #scene=21#", "params")));

        // Root 340 runs while the location is 10bosman and exits with dialog id 62.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(340, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_10bosman, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(39, DialogType.Event, "WIZ_CheckFlag_Location_==_10bosman", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            ExitSceneStep(1278, 62, 1391)
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(340, DialogType.Dialog, "DO wyjscia: Przejscie do 11wydra (z planszy 10bosman) #scene=10#", "params")));

        // Root 335 runs while the location is 09skrzyzowanie and exits with dialog id 57, the
        // transition that switches to swimming.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(335, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_09skrzyzowanie, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(38, DialogType.Event, "WIZ_CheckFlag_Location_==_09skrzyzowanie", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            ExitSceneStep(1273, 57, 1386)
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(335, DialogType.Dialog, "DO wyjscia: Przejscie do 08mostek PLYNIE (z planszy 09skrzyzowanie) #scene=9#", "params")));

        // Root 332 runs while the location is 08mostek_plynie and exits with dialog id 54, the
        // transition back to walking.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(332, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_08mostek_plynie, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(949, DialogType.Event, "WIZ_CheckFlag_Location_==_08mostek_plynie", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            ExitSceneStep(1270, 54, 1383)
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(332, DialogType.Dialog, "DO wyjscia: Przejscie do 09skrzyzowanie PLYNIE (z planszy 08mostek) #scene=8#", "params")));

        // Root 342 runs while the location is 11wydra and exits with dialog id 64, the same pair
        // root 144 passes to ExitTo.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(342, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_11wydra, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(40, DialogType.Event, "WIZ_CheckFlag_Location_==_11wydra", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            ExitSceneStep(1280, 64, 1393)
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(342, DialogType.Dialog, "DO wyjscia: Przejscie do 10bosman (z planszy 11wydra) #scene=11#", "params")));

        // Root 345 runs while the location is 13slimak and exits with dialog id 67.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(345, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_13slimak, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(42, DialogType.Event, "WIZ_CheckFlag_Location_==_13slimak", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            ExitSceneStep(1283, 67, 1396)
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(345, DialogType.Dialog, "DO wyjscia: Przejscie do 18szuwary (z planszy 13slimak) #scene=13#", "params")));

        CutsceneManager.Instance.AddCutscene(new RootCutscene(362, CutsceneFlags.Default, null, new Cutscene[]
        {
            TalkToPlayerStep(1430),
            Blocker(null, SpeakLine(1, 1, 299, ItemAnimationMode.Blend, SpeakStates(4)).SetDebugData(new CutsceneDebugData(636, DialogType.Event, "(D:198) MIS_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(1431, DialogType.Action, "Kompas", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(362, DialogType.Dialog, "Kompas", "params")));

        // Root 363 is queued by every TalkToPlayerStep. It stops, turns to the camera only when
        // the movement flag is chodzi, then waits 0.25 s. While swimming the turn is skipped, but
        // the stop and the wait still run.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(363, CutsceneFlags.Default, null, new Cutscene[]
        {
            Blocker(null, StopMouse())
                .SetDebugData(new CutsceneDebugData(1434, DialogType.Action, "Stop Uszat", "params")),
            Blocker(IsWalking(), FaceCamera())
                .SetDebugData(new CutsceneDebugData(1435, DialogType.Action, "MIS obraca si?? do kamery", "params")),
            Blocker(null, WaitQuarter())
                .SetDebugData(new CutsceneDebugData(1436, DialogType.Action, "Wait 0_25", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(363, DialogType.Dialog, "Mow do gracza", "params")));

        CutsceneManager.Instance.AddCutscene(new RootCutscene(86, CutsceneFlags.Default, null, new Cutscene[]
        {
            Blocker(FirstTimeAtFork(), new QueueCutscene(406, true).SetDebugData(new CutsceneDebugData(1606, DialogType.Event, "Query: Stop and wait 0_25", EventConstant.Query, "params")))
                .SetDebugData(new CutsceneDebugData(1785, DialogType.Action, "Query: Stop and wait", "params")),
            Blocker(FirstTimeAtFork(),
                SpeakLine(1, 1, 1085, ItemAnimationMode.Blend, SpeakStates(4)).SetDebugData(new CutsceneDebugData(1456, DialogType.Event, "(D:373) MIS_1_speak", EventConstant.Speak, "params")),
                new SetFlagCutscene(AdventureGame.flag_07rozwidlenie_A_co_to_jest_mowil, AdventureGame.enum_07rozwidlenie_A_co_to_jest_mowil_tak, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1625, DialogType.Event, "WIZ_SetFlag_07rozwidlenie- A co to jest...  - mowil?_=_tak", EventConstant.SetFlag, "params")))
                .SetDebugData(new CutsceneDebugData(1543, DialogType.Action, "MIS_1", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(86, DialogType.Dialog, "Ojej, a coz to...", "params")));

        // Root 406 is queued by root 86. It holds the same stop and 0.25 s wait as root 363, but
        // without the camera turn.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(406, CutsceneFlags.Default, null, new Cutscene[]
        {
            Blocker(null, StopMouse())
                .SetDebugData(new CutsceneDebugData(1775, DialogType.Action, "Stop Uszat", "params")),
            Blocker(null, WaitQuarter())
                .SetDebugData(new CutsceneDebugData(1776, DialogType.Action, "Wait 0_25", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(406, DialogType.Dialog, "Stop and wait 0_25", "params")));

        CutsceneManager.Instance.AddCutscene(new RootCutscene(361, CutsceneFlags.Default, null, new Cutscene[]
        {
            TalkToPlayerStep(1428),
            Blocker(null, SpeakLine(1, 1, 321, ItemAnimationMode.Blend, SpeakStates(4)).SetDebugData(new CutsceneDebugData(662, DialogType.Event, "(D:195) MIS_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(1429, DialogType.Action, "Mapa", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(361, DialogType.Dialog, "Mapa myszki", "params")));

        CutsceneManager.Instance.AddCutscene(new RootCutscene(360, CutsceneFlags.Default, null, new Cutscene[]
        {
            TalkToPlayerStep(1426),
            Blocker(null, SpeakLine(1, 1, 138, ItemAnimationMode.Blend, SpeakStates(4)).SetDebugData(new CutsceneDebugData(419, DialogType.Event, "(D:7) MIS_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(1427, DialogType.Action, "Helm", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(360, DialogType.Dialog, "Helm", "params")));

        // Root 379 plays a single speak line. It differs from the other remarks: actor 27 instead
        // of 1, ItemAnimationMode.Play, and one state named "speak" instead of SpeakStates. It
        // sits in a GroupCutscene built without Blocker flags.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(379, CutsceneFlags.Default, null, new Cutscene[]
        {
            new GroupCutscene(null, new Cutscene[]
            {
                SpeakLine(1, 27, 106, ItemAnimationMode.Play, new[] { AnimState("speak") }).SetDebugData(new CutsceneDebugData(385, DialogType.Event, "(D:52) MIS_1_speak", EventConstant.Speak, "params"))
            }).SetDebugData(new CutsceneDebugData(446, DialogType.Action, "MIS_1  #flags=default#", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(379, DialogType.Dialog, "Ojoj - tu rzeczka...", "params")));

        CutsceneManager.Instance.AddCutscene(new RootCutscene(313, CutsceneFlags.Default, null, new Cutscene[]
        {
            TalkToPlayerStep(1432),
            Blocker(null, SpeakLine(1, 1, 3, ItemAnimationMode.Blend, SpeakStates(4)).SetDebugData(new CutsceneDebugData(178, DialogType.Event, "(D:98) MIS_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(1358, DialogType.Action, "Kamizelka", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(313, DialogType.Dialog, "Kamizelka", "params")));

        CutsceneManager.Instance.AddCutscene(new RootCutscene(314, CutsceneFlags.Default, null, new Cutscene[]
        {
            TalkToPlayerStep(1433),
            Blocker(null, SpeakLine(1, 1, 29, ItemAnimationMode.Blend, SpeakStates(4)).SetDebugData(new CutsceneDebugData(233, DialogType.Event, "(D:2) MIS_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(1359, DialogType.Action, "Wioslo", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(314, DialogType.Dialog, "Wioslo", "params")));

        CutsceneManager.Instance.AddCutscene(new RootCutscene(315, CutsceneFlags.Default, null, new Cutscene[]
        {
            TalkToPlayerStep(1418),
            Blocker(null, SpeakLine(1, 1, 515, ItemAnimationMode.Blend, SpeakStates(4)).SetDebugData(new CutsceneDebugData(174, DialogType.Event, "MIS Speak Koszyk", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(1419, DialogType.Action, "Koszyk", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(315, DialogType.Dialog, "Koszyk", "params")));

        CutsceneManager.Instance.AddCutscene(new RootCutscene(316, CutsceneFlags.Default, null, new Cutscene[]
        {
            TalkToPlayerStep(1420),
            Blocker(null, SpeakLine(1, 1, 44, ItemAnimationMode.Blend, SpeakStates(4)).SetDebugData(new CutsceneDebugData(251, DialogType.Event, "(D:4) MIS_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(1421, DialogType.Action, "Lornetka", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(316, DialogType.Dialog, "Lornetka", "params")));

        CutsceneManager.Instance.AddCutscene(new RootCutscene(317, CutsceneFlags.Default, null, new Cutscene[]
        {
            TalkToPlayerStep(1422),
            Blocker(null, SpeakLine(1, 1, 436, ItemAnimationMode.Blend, SpeakStates(4)).SetDebugData(new CutsceneDebugData(1131, DialogType.Event, "(D:5) MIS_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(1423, DialogType.Action, "Splawik", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(317, DialogType.Dialog, "Splawik", "params")));

        CutsceneManager.Instance.AddCutscene(new RootCutscene(318, CutsceneFlags.Default, null, new Cutscene[]
        {
            TalkToPlayerStep(1424),
            Blocker(null, SpeakLine(1, 1, 139, ItemAnimationMode.Blend, SpeakStates(4)).SetDebugData(new CutsceneDebugData(420, DialogType.Event, "(D:6) MIS_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(1425, DialogType.Action, "Kreda", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(318, DialogType.Dialog, "Kreda", "params")));

        // Tutorial-skip root 367. The first blocker marks the tutorial done, hides item 58, waits
        // 0.5 s and plays animation "01_tut_niewidoczna" on item 58 with FireAndForget. The next
        // six blockers each require NoVest. The last blocker hides item 58 again, shows item 35,
        // and writes the vest and map flags. The vest flag is written only in that last blocker,
        // so all six NoVest checks read its value from before this root ran.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(367, CutsceneFlags.Default, null, new Cutscene[]
        {
            Blocker(null,
                new SetFlagCutscene(AdventureGame.flag_01intro_Powiedz_informacje_o_mapie, AdventureGame.enum_01intro_Powiedz_informacje_o_mapie_nie, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1331, DialogType.Event, "WIZ_SetFlag_01intro- Powiedz informacje o mapie_=_nie", EventConstant.SetFlag, "params")),
                new Item_SetVisible(58, false).SetDebugData(new CutsceneDebugData(189, DialogType.Event, "WidocznaOff Raczka", EventConstant.ActorVisible, "params")),
                new SetFlagCutscene(AdventureGame.flag_01intro_tutorial, AdventureGame.enum_01intro_tutorial_zaliczony, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(184, DialogType.Event, "WIZ_SetFlag_01intro- tutorial_=_zaliczony", EventConstant.SetFlag, "params")),
                WaitHalf(),
                new Item_Animation(58, ItemAnimationMode.Play | ItemAnimationMode.FireAndForget, new[] { AnimState("01_tut_niewidoczna") }).SetDebugData(new CutsceneDebugData(198, DialogType.Event, "Anim -tutorial- strzalka niewidoczna", EventConstant.Animate, "params")))
                .SetDebugData(new CutsceneDebugData(1455, DialogType.Action, "WIZ_SetFlag_01intro- tutorial_=_zaliczony", "params")),
            Blocker(NoVest(), new NPC_MoveTo(-1, CutsceneFlags.Default, 1, string.Empty, new NPC_MoveTarget[] { new NPC_MoveTarget("KAMIZ_talk", WalkType.Default) }).SetDebugData(new CutsceneDebugData(1346, DialogType.Event, "WalkTo KAMIZ_talk", EventConstant.WalkTo, "params")))
                .SetDebugData(new CutsceneDebugData(1467, DialogType.Action, "WalkTo KAMIZ_talk", "params")),
            Blocker(NoVest(), new Item_Animation(1, ItemAnimationMode.Blend, new[] { AnimState("pickup") }).SetDebugData(new CutsceneDebugData(241, DialogType.Event, "MIS pick - medium", EventConstant.Animate, "params")))
                .SetDebugData(new CutsceneDebugData(1468, DialogType.Action, "MIS pick - medium", "params")),
            Blocker(NoVest(), new Item_Pickup(49).SetDebugData(new CutsceneDebugData(110, DialogType.Event, "Pick KAMIZ", EventConstant.Pickup, "params")))
                .SetDebugData(new CutsceneDebugData(1469, DialogType.Action, "Pick KAMIZ", "params")),
            Blocker(NoVest(), FaceCamera())
                .SetDebugData(new CutsceneDebugData(1470, DialogType.Action, "MIS obraca sie do kamery (wait:T)", "params")),
            Blocker(NoVest(), WaitQuarter())
                .SetDebugData(new CutsceneDebugData(1471, DialogType.Action, "Wait 0_25", "params")),
            Blocker(NoVest(), SpeakLine(1, 1, 3, ItemAnimationMode.Blend, SpeakStates(4)).SetDebugData(new CutsceneDebugData(178, DialogType.Event, "(D:98) MIS_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(1472, DialogType.Action, "(D:98) MIS_1_speak", "params")),
            Blocker(null,
                new Item_SetVisible(58, false).SetDebugData(new CutsceneDebugData(189, DialogType.Event, "WidocznaOff Raczka", EventConstant.ActorVisible, "params")),
                new Item_SetVisible(35, true).SetDebugData(new CutsceneDebugData(190, DialogType.Event, "WidoczneOn przejscie  WYWE1", EventConstant.ActorVisible, "params")),
                new SetFlagCutscene(AdventureGame.flag_00_Inventory_KAMIZelka, AdventureGame.enum_00_Inventory_KAMIZelka_jest_w_inventorach1, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1307, DialogType.Event, "WIZ_SetFlag_00 - Inventory KAMIZelka_=_jest_w_inventorach1", EventConstant.SetFlag, "params")),
                new SetFlagCutscene(AdventureGame.flag_00_MAPA_Kropki, AdventureGame.enum_00_MAPA_Kropki_ciocia_intro_3, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1383, DialogType.Event, "WIZ_SetFlag_00 - MAPA-Kropki_=_ciocia + intro  3", EventConstant.SetFlag, "params")))
                .SetDebugData(new CutsceneDebugData(1475, DialogType.Action, "WidoczneOn przejscie  WYWE1", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(367, DialogType.Dialog, "Skip tutorial", "params")));

        CutsceneManager.Instance.AddCutscene(new RootCutscene(381, CutsceneFlags.Default, null, new Cutscene[]
        {
            TalkToPlayerStep(1742),
            Blocker(null, SpeakLine(1, 1, 1075, ItemAnimationMode.Blend, SpeakStates(4)).SetDebugData(new CutsceneDebugData(1446, DialogType.Event, "(D:373) MIS_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(1533, DialogType.Action, "MIS_1", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(381, DialogType.Dialog, "Mmm, smakowicie pachnie", "params")));

        // Conversation chooser root 145 runs only while the location is 11wydra, and it picks one
        // of roots 142, 143, 144 and 141 by flag state. The third blocker tests only that the
        // helmet inventory flag is non-zero, and the fourth only that
        // flag_11wydra_ktora_rozmowa_byla is 0. Root 141 sets that talk flag to pierwsza, so the
        // fourth blocker fails after the first conversation. Root 7 sets the helmet flag, which
        // makes the third blocker pass.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(145, CutsceneFlags.Default,
            Requires(new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_11wydra, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(40, DialogType.Event, "WIZ_CheckFlag_Location_==_11wydra", EventConstant.CheckFlag, "params"))), new Cutscene[]
        {
            Blocker(Requires(BosmanTalked(), TaskIsPump(), NoHelmet()),
                new QueueCutscene(142, true).SetDebugData(new CutsceneDebugData(775, DialogType.Event, "Query: Szukamy HELM", EventConstant.Query, "params")))
                .SetDebugData(new CutsceneDebugData(824, DialogType.Action, "Query: Szukamy HELM", "params")),
            Blocker(Requires(NoHelmet(),
                    new CheckFlagRequirement(AdventureGame.flag_10bosman_rozmmowa, AdventureGame.enum_10bosman_rozmmowa_0, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(761, DialogType.Event, "WIZ_CheckFlag_10bosman - rozmmowa_==_0", EventConstant.CheckFlag, "params")),
                    TaskIsPump(),
                    new CheckFlagRequirement(AdventureGame.flag_11wydra_ktora_rozmowa_byla, AdventureGame.enum_11wydra_ktora_rozmowa_byla_druga, CheckFlagOperator.NotEquals).SetDebugData(new CutsceneDebugData(1122, DialogType.Event, "WIZ_CheckFlag_11wydra- ktora rozmowa byla?_!=_druga", EventConstant.CheckFlag, "params"))),
                new QueueCutscene(143, true).SetDebugData(new CutsceneDebugData(776, DialogType.Event, "Query: Nie mamy HELM", EventConstant.Query, "params")))
                .SetDebugData(new CutsceneDebugData(825, DialogType.Action, "Query: Nie mamy HELM", "params")),
            Blocker(Requires(new CheckFlagRequirement(AdventureGame.flag_00_Inventory_HELM, AdventureGame.enum_00_Inventory_HELM_0, CheckFlagOperator.NotEquals).SetDebugData(new CutsceneDebugData(714, DialogType.Event, "WIZ_CheckFlag_00 - Inventory HE_IN na poz_!=_0", EventConstant.CheckFlag, "params"))),
                new QueueCutscene(144, true).SetDebugData(new CutsceneDebugData(777, DialogType.Event, "Query: Mamy HELM", EventConstant.Query, "params")))
                .SetDebugData(new CutsceneDebugData(826, DialogType.Action, "Query: Mamy HELM", "params")),
            Blocker(Requires(new CheckFlagRequirement(AdventureGame.flag_11wydra_ktora_rozmowa_byla, AdventureGame.enum_11wydra_ktora_rozmowa_byla_0, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(778, DialogType.Event, "WIZ_CheckFlag_11wydra- ktora rozmowa byla?_==_0", EventConstant.CheckFlag, "params"))),
                new QueueCutscene(141, true).SetDebugData(new CutsceneDebugData(774, DialogType.Event, "Query: Pytamy o nurka", EventConstant.Query, "params")))
                .SetDebugData(new CutsceneDebugData(823, DialogType.Action, "Query: Pytamy o nurka", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(145, DialogType.Dialog, "Wydra- wybor dialogu", "params")));

        // Root 142 speaks two lines, orders 1 and 2. The second line is for actor 15 and uses
        // Blend with Random and three speak states. OtterInactive then sets item 15 inactive in
        // the same blocker as that line.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(142, CutsceneFlags.Default, null, new Cutscene[]
        {
            Blocker(null, SpeakLine(1, 1, 129, ItemAnimationMode.Blend, SpeakStates(4)).SetDebugData(new CutsceneDebugData(410, DialogType.Event, "(D:142) MIS_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(472, DialogType.Action, "MIS_1", "params")),
            Blocker(null,
                SpeakLine(2, 15, 130, ItemAnimationMode.Blend | ItemAnimationMode.Random, SpeakStates(3)).SetDebugData(new CutsceneDebugData(411, DialogType.Event, "(D:142) WYDRA_1_speak", EventConstant.Speak, "params")),
                OtterInactive())
                .SetDebugData(new CutsceneDebugData(473, DialogType.Action, "WYDRA_1", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(142, DialogType.Dialog, "Szukamy HELM", "params")));

        // Root 143 plays two lines: actor 15 first with order 1, then actor 1 with order 2.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(143, CutsceneFlags.Default, null, new Cutscene[]
        {
            Blocker(null, SpeakLine(1, 15, 131, ItemAnimationMode.Blend | ItemAnimationMode.Random, SpeakStates(3)).SetDebugData(new CutsceneDebugData(412, DialogType.Event, "(D:143) WYDRA_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(474, DialogType.Action, "WYDRA_1", "params")),
            Blocker(null, SpeakLine(2, 1, 132, ItemAnimationMode.Blend, SpeakStates(4)).SetDebugData(new CutsceneDebugData(413, DialogType.Event, "(D:143) MIS_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(475, DialogType.Action, "MIS_1", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(143, DialogType.Dialog, "Nie mamy HELM", "params")));

        // Root 144 is the hand-over conversation. It speaks, queues root 97 to drop item 55 and
        // waits 3 s, then sets item 55 inactive and visible. Two more lines follow. The last
        // blocker sets the talk flag to druga, sets item 15 inactive, and exits toward WYWE2_exit
        // with dialog id 64. The druga value is what root 26 later checks on load.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(144, CutsceneFlags.Default, null, new Cutscene[]
        {
            Blocker(null, SpeakLine(1, 1, 134, ItemAnimationMode.Blend, SpeakStates(4)).SetDebugData(new CutsceneDebugData(415, DialogType.Event, "(D:144) MIS_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(477, DialogType.Action, "MIS_1", "params")),
            Blocker(null,
                new QueueCutscene(97, true).SetDebugData(new CutsceneDebugData(232, DialogType.Event, "Query: Drop z inventory (pick) HE_IN", EventConstant.Query, "params")),
                new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3f).SetDebugData(new CutsceneDebugData(948, DialogType.Event, "Wait 3s", EventConstant.WaitForSeconds, "params")))
                .SetDebugData(new CutsceneDebugData(478, DialogType.Action, "Query: Drop z inventory (pick) HE_IN", "params")),
            Blocker(null,
                new Item_SetActive(55, false).SetDebugData(new CutsceneDebugData(771, DialogType.Event, "AktywnyOff Helm", EventConstant.ActorActive, "params")),
                new Item_SetVisible(55, true).SetDebugData(new CutsceneDebugData(783, DialogType.Event, "WidocznyOn Helm", EventConstant.ActorVisible, "params")))
                .SetDebugData(new CutsceneDebugData(479, DialogType.Action, "helm on", "params")),
            Blocker(null, SpeakLine(2, 1, 136, ItemAnimationMode.Blend, SpeakStates(4)).SetDebugData(new CutsceneDebugData(417, DialogType.Event, "(D:144) MIS_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(480, DialogType.Action, "MIS_1", "params")),
            Blocker(null, SpeakLine(3, 15, 137, ItemAnimationMode.Blend | ItemAnimationMode.Random, SpeakStates(3)).SetDebugData(new CutsceneDebugData(418, DialogType.Event, "(D:144) WYDRA_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(481, DialogType.Action, "WYDRA_1", "params")),
            Blocker(null,
                new SetFlagCutscene(AdventureGame.flag_11wydra_ktora_rozmowa_byla, AdventureGame.enum_11wydra_ktora_rozmowa_byla_druga, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(964, DialogType.Event, "WIZ_SetFlag_11wydra- ktora rozmowa byla?_=_druga", EventConstant.SetFlag, "params")),
                OtterInactive(),
                ExitTo(1280, 64))
                .SetDebugData(new CutsceneDebugData(827, DialogType.Action, "WIZ_SetFlag_11wydra- ktora rozmowa byla?_=_druga", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(144, DialogType.Dialog, "Mamy HELM", "params")));

        // Root 97 is queued from root 144. It runs Item_Drop(55, false) on the same item that root
        // 7 picks up.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(97, CutsceneFlags.Default, null, new Cutscene[]
        {
            Blocker(null, new Item_Drop(55, false).SetDebugData(new CutsceneDebugData(155, DialogType.Event, "Drop z inventory HELM", EventConstant.Drop, "params")))
                .SetDebugData(new CutsceneDebugData(252, DialogType.Action, "Drop z inventory HELM", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(97, DialogType.Dialog, "Drop z inventory HELM", "params")));

        CutsceneManager.Instance.AddCutscene(new RootCutscene(141, CutsceneFlags.Default, null, new Cutscene[]
        {
            Step(CutsceneFlags.Blocker | CutsceneFlags.FastForwardMarker, null, SpeakLine(1, 1, 120, ItemAnimationMode.Blend, SpeakStates(4)).SetDebugData(new CutsceneDebugData(401, DialogType.Event, "(D:141) MIS_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(463, DialogType.Action, "MIS_1 #flags=fastforwardmarker,blocker#", "params")),
            Step(CutsceneFlags.Blocker | CutsceneFlags.FastForwardMarker, null, SpeakLine(2, 15, 121, ItemAnimationMode.Blend | ItemAnimationMode.Random, SpeakStates(3)).SetDebugData(new CutsceneDebugData(402, DialogType.Event, "(D:141) WYDRA_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(464, DialogType.Action, "WYDRA_1 #flags=fastforwardmarker,blocker#", "params")),
            Step(CutsceneFlags.Blocker | CutsceneFlags.FastForwardMarker, null, SpeakLine(3, 1, 122, ItemAnimationMode.Blend, SpeakStates(4)).SetDebugData(new CutsceneDebugData(403, DialogType.Event, "(D:141) MIS_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(465, DialogType.Action, "MIS_1 #flags=fastforwardmarker,blocker#", "params")),
            Step(CutsceneFlags.Blocker | CutsceneFlags.FastForwardMarker, null, SpeakLine(4, 15, 123, ItemAnimationMode.Blend | ItemAnimationMode.Random, SpeakStates(3)).SetDebugData(new CutsceneDebugData(404, DialogType.Event, "(D:141) WYDRA_1_speak cz1", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(466, DialogType.Action, "WYDRA_1 cz1 #flags=fastforwardmarker,blocker#", "params")),
            Step(CutsceneFlags.Blocker | CutsceneFlags.FastForwardMarker, null, SpeakLine(5, 15, 545, ItemAnimationMode.Blend | ItemAnimationMode.Random, SpeakStates(3)).SetDebugData(new CutsceneDebugData(1364, DialogType.Event, "(D:141) WYDRA_1_speak cz2", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(1488, DialogType.Action, "WYDRA_1 cz2 #flags=fastforwardmarker,blocker#", "params")),
            Step(CutsceneFlags.Blocker | CutsceneFlags.FastForwardMarker, null, SpeakLine(6, 1, 124, ItemAnimationMode.Blend, SpeakStates(4)).SetDebugData(new CutsceneDebugData(405, DialogType.Event, "(D:141) MIS_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(467, DialogType.Action, "MIS_1 #flags=fastforwardmarker,blocker#", "params")),
            Step(CutsceneFlags.Blocker | CutsceneFlags.FastForwardMarker, null, SpeakLine(7, 15, 125, ItemAnimationMode.Blend | ItemAnimationMode.Random, SpeakStates(3)).SetDebugData(new CutsceneDebugData(406, DialogType.Event, "(D:141) WYDRA_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(468, DialogType.Action, "WYDRA_1 #flags=fastforwardmarker,blocker#", "params")),
            Blocker(null,
                new SetFlagCutscene(AdventureGame.flag_00_Jakie_mamy_zadanie, AdventureGame.enum_00_Jakie_mamy_zadanie_wylowic_pompke, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(772, DialogType.Event, "WIZ_SetFlag_00- Jakie mamy zadanie?_=_wylowic pompke", EventConstant.SetFlag, "params")),
                new SetFlagCutscene(AdventureGame.flag_10bosman_rozmmowa, AdventureGame.enum_10bosman_rozmmowa_0, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(760, DialogType.Event, "WIZ_SetFlag_10bosman - rozmmowa_=_0", EventConstant.SetFlag, "params")),
                new SetFlagCutscene(AdventureGame.flag_11wydra_ktora_rozmowa_byla, AdventureGame.enum_11wydra_ktora_rozmowa_byla_pierwsza, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(773, DialogType.Event, "WIZ_SetFlag_11wydra- ktora rozmowa byla?_=_pierwsza", EventConstant.SetFlag, "params")),
                OtterInactive(),
                new SetFlagCutscene(AdventureGame.flag_00_MAPA_Kropki, AdventureGame.enum_00_MAPA_Kropki_pomost_mostek_helm_3076, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1396, DialogType.Event, "WIZ_SetFlag_00 - MAPA-Kropki_=_pomost + mostek + helm  3076", EventConstant.SetFlag, "params")))
                .SetDebugData(new CutsceneDebugData(828, DialogType.Action, "SetFlag_00- Jakie mamy zadanie?_=_wylowic pompke  #flags=blocker#", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(141, DialogType.Dialog, "Pytamy o nurka", "params")));

        // Helmet choice root 89. Its first blocker uses the same three checks as the first blocker
        // of root 145, but queues root 7 to pick up the helmet. The second requires NoHelmet and a
        // task other than wylowic_pompke, and queues root 282.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(89, CutsceneFlags.Default, null, new Cutscene[]
        {
            Blocker(Requires(BosmanTalked(), TaskIsPump(), NoHelmet()),
                new QueueCutscene(7, true).SetDebugData(new CutsceneDebugData(1532, DialogType.Event, "Query: Pick HELM", EventConstant.Query, "params")))
                .SetDebugData(new CutsceneDebugData(1682, DialogType.Action, "Query: Pick HELM", "params")),
            Blocker(Requires(NoHelmet(),
                    new CheckFlagRequirement(AdventureGame.flag_00_Jakie_mamy_zadanie, AdventureGame.enum_00_Jakie_mamy_zadanie_wylowic_pompke, CheckFlagOperator.NotEquals).SetDebugData(new CutsceneDebugData(1130, DialogType.Event, "WIZ_CheckFlag_00- Jakie mamy zadanie?_!=_wylowic pompke", EventConstant.CheckFlag, "params"))),
                new QueueCutscene(282, true).SetDebugData(new CutsceneDebugData(1533, DialogType.Event, "Query: Helm", EventConstant.Query, "params")))
                .SetDebugData(new CutsceneDebugData(1683, DialogType.Action, "Query: Helm", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(89, DialogType.Dialog, "Helm - wybor dialogu #scene=12#", "params")));

        CutsceneManager.Instance.AddCutscene(new RootCutscene(7, CutsceneFlags.Default, null, new Cutscene[]
        {
            Blocker(null,
                new Item_Pickup(55).SetDebugData(new CutsceneDebugData(160, DialogType.Event, "Pick HELM", EventConstant.Pickup, "params")),
                new SetFlagCutscene(AdventureGame.flag_00_Inventory_HELM, AdventureGame.enum_00_Inventory_HELM_jest_w_inventorach, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1313, DialogType.Event, "WIZ_SetFlag_00 - Inventory HELM_=_jest_w_inventorach", EventConstant.SetFlag, "params")),
                new SetFlagCutscene(AdventureGame.flag_00_MAPA_Kropki, AdventureGame.enum_00_MAPA_Kropki_pomost_mostek_rak_bosman_6660, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1398, DialogType.Event, "WIZ_SetFlag_00 - MAPA-Kropki_=_pomost + mostek + rak + bosman  6660", EventConstant.SetFlag, "params")))
                .SetDebugData(new CutsceneDebugData(243, DialogType.Action, "Pick HELM", "params")),
            Blocker(null, FaceCamera())
                .SetDebugData(new CutsceneDebugData(1185, DialogType.Action, "MIS obraca sie do kamery (wait:T)", "params")),
            Blocker(null, WaitHalf())
                .SetDebugData(new CutsceneDebugData(1798, DialogType.Action, "Czekaj 0.5", "params")),
            Blocker(null, SpeakLine(1, 1, 138, ItemAnimationMode.Blend, SpeakStates(4)).SetDebugData(new CutsceneDebugData(419, DialogType.Event, "(D:7) MIS_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(482, DialogType.Action, "MIS_1", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(7, DialogType.Dialog, "Pick HELM", "params")));

        CutsceneManager.Instance.AddCutscene(new RootCutscene(282, CutsceneFlags.Default, null, new Cutscene[]
        {
            Blocker(Requires(new CheckFlagRequirement(AdventureGame.flag_00_raz_na_scene, AdventureGame.enum_00_raz_na_scene_1, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1095, DialogType.Event, "WIZ_CheckFlag_00 - raz na scene_==_1", EventConstant.CheckFlag, "params"))),
                new QueueCutscene(104, true).SetDebugData(new CutsceneDebugData(1221, DialogType.Event, "Query: Anim MIS nie wie", EventConstant.Query, "params")))
                .SetDebugData(new CutsceneDebugData(1310, DialogType.Action, "Query: Anim MIS nie wie", "params")),
            Blocker(FirstTimeThisScene(), SpeakLine(1, 1, 496, ItemAnimationMode.Blend, SpeakStates(4)).SetDebugData(new CutsceneDebugData(1193, DialogType.Event, "(D:282) MIS_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(1272, DialogType.Action, "MIS_1", "params")),
            Blocker(FirstTimeThisScene(), new SetFlagCutscene(AdventureGame.flag_00_raz_na_scene, AdventureGame.enum_00_raz_na_scene_1, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1096, DialogType.Event, "WIZ_SetFlag_00 - raz na scene_=_1", EventConstant.SetFlag, "params")))
                .SetDebugData(new CutsceneDebugData(1273, DialogType.Action, "SetFlag_00 - raz na scene_=_1", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(282, DialogType.Dialog, "Helm", "params")));

        // Root 104 turns to the camera, waits 0.25 s and plays "SayWhat" on actor 1. That state is
        // built inline rather than through AnimState: its fourth argument is 1f instead of 0.3f
        // and its sixth is 2f instead of 1f.
        CutsceneManager.Instance.AddCutscene(new RootCutscene(104, CutsceneFlags.Default, null, new Cutscene[]
        {
            Blocker(null, FaceCamera())
                .SetDebugData(new CutsceneDebugData(1303, DialogType.Action, "MIS obraca sie do kamery (wait:T)", "params")),
            Blocker(null, WaitQuarter())
                .SetDebugData(new CutsceneDebugData(1707, DialogType.Action, "Wait 0_25", "params")),
            Blocker(null, new Item_Animation(1, ItemAnimationMode.Blend, new[] { new ItemAnimationState("SayWhat", 0f, -1f, 1f, 1f, 2f, false, WrapMode.Default, false, AnimationBlendMode.Blend) }).SetDebugData(new CutsceneDebugData(791, DialogType.Event, "Anim MIS nie wie", EventConstant.Animate, "params")))
                .SetDebugData(new CutsceneDebugData(321, DialogType.Action, "Anim MIS nie wie", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(104, DialogType.Dialog, "Anim MIS nie wie", "params")));

        CutsceneManager.Instance.AddCutscene(new RootCutscene(401, CutsceneFlags.Default, null, new Cutscene[]
        {
            TalkToPlayerStep(1743),
            Blocker(null, SpeakLine(1, 1, 1074, ItemAnimationMode.Blend, SpeakStates(4)).SetDebugData(new CutsceneDebugData(1445, DialogType.Event, "(D:373) MIS_1_speak", EventConstant.Speak, "params")))
                .SetDebugData(new CutsceneDebugData(1532, DialogType.Action, "MIS_1", "params"))
        }).SetDebugData<RootCutscene>(new CutsceneDebugData(401, DialogType.Dialog, "Opalam sie", "params")));
    }

    /// <summary>
    /// Shorthand for Step with CutsceneFlags.Blocker. Almost every step in CreateDialogs goes
    /// through it. The exceptions are the ExitSceneStep wrappers (CanBreak), root 141's lines
    /// (Blocker plus FastForwardMarker), and the few GroupCutscene objects built directly. A null
    /// requirement is passed through unchanged, as most callers do.
    /// </summary>
    private static GroupCutscene Blocker(IRequirement requirement, params Cutscene[] steps)
    {
        return Step(CutsceneFlags.Blocker, requirement, steps);
    }

    /// <summary>
    /// Central group builder that every Blocker call goes through. It always uses
    /// Cutscene.IgnoreCutsceneId as the group id, so groups are addressed only through their root,
    /// never by their own id. The params array keeps the caller's order of steps.
    /// </summary>
    private static GroupCutscene Step(CutsceneFlags flags, IRequirement requirement, params Cutscene[] steps)
    {
        return new GroupCutscene(Cutscene.IgnoreCutsceneId, flags, requirement, steps);
    }

    /// <summary>
    /// Wraps any number of checks in one RequirementsCheck. Callers pass one to four checks. With
    /// one check the wrapper still adds a layer, which is why the single-check helpers such as
    /// IsWalking return their check already wrapped.
    /// </summary>
    private static IRequirement Requires(params IRequirement[] checks)
    {
        return new RequirementsCheck(checks);
    }

    /// <summary>
    /// Builds a named animation state with fixed arguments 0f, -1f, 0.3f, 1f, 1f, false,
    /// WrapMode.Default, false and AnimationBlendMode.Blend. Only the name varies between callers.
    /// Root 104 builds its state inline to use other numbers.
    /// </summary>
    private static ItemAnimationState AnimState(string name)
    {
        return new ItemAnimationState(name, 0f, -1f, 0.3f, 1f, 1f, false, WrapMode.Default, false, AnimationBlendMode.Blend);
    }

    /// <summary>
    /// Builds speak_1 up to speak_count. SpeakStates(4) gives speak_1, speak_2, speak_3 and
    /// speak_4. SpeakStates(3) gives the first three of those. A count of 0 returns an empty array.
    /// A negative count makes the array allocation throw OverflowException.
    /// </summary>
    private static ItemAnimationState[] SpeakStates(int count)
    {
        ItemAnimationState[] states = new ItemAnimationState[count];
        for (int i = 0; i < count; i++)
        {
            // Adding 1 to i makes the names start at speak_1 rather than speak_0.
            states[i] = AnimState("speak_" + (i + 1));
        }
        return states;
    }

    /// <summary>
    /// One spoken line as a group of four cutscenes. Sound, subtitle, mouth and animation all
    /// receive the same order and line. The sound takes order as its first argument; the other
    /// three take it as their third. Actor goes only to the mouth and animation steps, and states
    /// only to the animation. Callers number order 1, 2, 3 and so on within a root.
    /// </summary>
    private static GroupCutscene SpeakLine(int order, int actor, int line, ItemAnimationMode mode, ItemAnimationState[] states)
    {
        // This group uses the two-argument GroupCutscene constructor with a null first argument.
        // Callers still wrap it in Blocker or Step when they need flags or a requirement.
        return new GroupCutscene(null, new Cutscene[]
        {
            new SoundCutscene(order, CutsceneFlags.Default, line),
            new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, order, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, line),
            new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, order, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, actor, line),
            new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, order, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, actor, mode, states)
        });
    }

    /// <summary>
    /// Requires the movement flag to equal chodzi. It returns a ready RequirementsCheck, so callers
    /// pass it directly as a blocker requirement.
    /// </summary>
    private static IRequirement IsWalking()
    {
        return Requires(new CheckFlagRequirement(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_chodzi, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1302, DialogType.Event, "WIZ_CheckFlag_00 - Jak porusza sie uszat_==_chodzi", EventConstant.CheckFlag, "params")));
    }

    /// <summary>
    /// Requires the movement flag to equal plywa. Together with IsWalking it splits root 11 and the
    /// entrance roots into a walking path and a swimming path. A movement value that is neither
    /// matches both helpers' checks as false.
    /// </summary>
    private static IRequirement IsSwimming()
    {
        return Requires(new CheckFlagRequirement(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_plywa, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1303, DialogType.Event, "WIZ_CheckFlag_00 - Jak porusza sie uszat_==_plywa", EventConstant.CheckFlag, "params")));
    }

    /// <summary>
    /// Two checks in one RequirementsCheck: the location is 07rozwidlenie, and the mowil flag
    /// equals nie. Root 86 sets that flag to tak, after which this requirement no longer matches.
    /// </summary>
    private static IRequirement FirstTimeAtFork()
    {
        return Requires(
            new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_07rozwidlenie, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(36, DialogType.Event, "WIZ_CheckFlag_Location_==_07rozwidlenie", EventConstant.CheckFlag, "params")),
            new CheckFlagRequirement(AdventureGame.flag_07rozwidlenie_A_co_to_jest_mowil, AdventureGame.enum_07rozwidlenie_A_co_to_jest_mowil_nie, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1626, DialogType.Event, "WIZ_CheckFlag_07rozwidlenie- A co to jest...  - mowil?_==_nie", EventConstant.CheckFlag, "params")));
    }

    /// <summary>
    /// Requires the vest inventory flag to equal 0. Root 367 uses it six times, and the final
    /// assignment to jest_w_inventorach1 in that root makes it fail afterwards.
    /// </summary>
    private static IRequirement NoVest()
    {
        return Requires(new CheckFlagRequirement(AdventureGame.flag_00_Inventory_KAMIZelka, AdventureGame.enum_00_Inventory_KAMIZelka_0, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1347, DialogType.Event, "WIZ_CheckFlag_00 - Inventory KAMIZelka_==_0", EventConstant.CheckFlag, "params")));
    }

    /// <summary>
    /// Requires flag_00_raz_na_scene to equal 0. Root 282 sets that flag to 1, and
    /// ResetOncePerScene sets it back to 0.
    /// </summary>
    private static IRequirement FirstTimeThisScene()
    {
        return Requires(new CheckFlagRequirement(AdventureGame.flag_00_raz_na_scene, AdventureGame.enum_00_raz_na_scene_0, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1094, DialogType.Event, "WIZ_CheckFlag_00 - raz na scene_==_0", EventConstant.CheckFlag, "params")));
    }

    /// <summary>
    /// Requires flag_10bosman_rozmmowa to be NotEquals 0. Root 141 assigns 0 to it, so this check
    /// fails right after the first conversation until something else writes a non-zero value.
    /// </summary>
    private static IRequirement BosmanTalked()
    {
        return new CheckFlagRequirement(AdventureGame.flag_10bosman_rozmmowa, AdventureGame.enum_10bosman_rozmmowa_0, CheckFlagOperator.NotEquals).SetDebugData(new CutsceneDebugData(762, DialogType.Event, "WIZ_CheckFlag_10bosman - rozmmowa_!=_0", EventConstant.CheckFlag, "params"));
    }

    /// <summary>
    /// Requires the task flag to equal wylowic_pompke, the value root 141 assigns. It returns an
    /// unwrapped check for use inside Requires lists.
    /// </summary>
    private static IRequirement TaskIsPump()
    {
        return new CheckFlagRequirement(AdventureGame.flag_00_Jakie_mamy_zadanie, AdventureGame.enum_00_Jakie_mamy_zadanie_wylowic_pompke, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(713, DialogType.Event, "WIZ_CheckFlag_00- Jakie mamy zadanie?_==_wylowic pompke", EventConstant.CheckFlag, "params"));
    }

    /// <summary>
    /// Requires the helmet inventory flag to equal 0. It fails once root 7 assigns
    /// jest_w_inventorach. Root 145 tests the opposite with NotEquals 0.
    /// </summary>
    private static IRequirement NoHelmet()
    {
        return new CheckFlagRequirement(AdventureGame.flag_00_Inventory_HELM, AdventureGame.enum_00_Inventory_HELM_0, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(724, DialogType.Event, "WIZ_CheckFlag_00 - Inventory HE_IN na poz_==_0", EventConstant.CheckFlag, "params"));
    }

    /// <summary>
    /// Calls NPC_SetSkin(1, 1) for actor 1. Root 11 applies it when swimming, and roots 57 and 38
    /// apply it together with SetMovesSwimming.
    /// </summary>
    private static Cutscene BoatSkin()
    {
        return new NPC_SetSkin(1, 1).SetDebugData(new CutsceneDebugData(83, DialogType.Event, "Change skin MIS w kajaku", EventConstant.ChangeSkin, "params"));
    }

    /// <summary>
    /// Calls NPC_SetSkin(1, 30) for actor 1. Root 11 applies it when walking, and root 54 applies
    /// it together with SetMovesWalking.
    /// </summary>
    private static Cutscene WalkSkin()
    {
        return new NPC_SetSkin(1, 30).SetDebugData(new CutsceneDebugData(81, DialogType.Event, "Change skin MIS na piechote", EventConstant.ChangeSkin, "params"));
    }

    /// <summary>
    /// Assigns plywa to the movement flag, which IsSwimming then matches. Callers pair it with
    /// BoatSkin so the skin and the flag agree.
    /// </summary>
    private static Cutscene SetMovesSwimming()
    {
        return new SetFlagCutscene(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_plywa, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1304, DialogType.Event, "WIZ_SetFlag_00 - Jak porusza sie uszat_=_plywa", EventConstant.SetFlag, "params"));
    }

    /// <summary>
    /// Assigns chodzi to the movement flag, which IsWalking then matches. Roots 54 and 80 use it;
    /// only root 54 also changes the skin.
    /// </summary>
    private static Cutscene SetMovesWalking()
    {
        return new SetFlagCutscene(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_chodzi, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1305, DialogType.Event, "WIZ_SetFlag_00 - Jak porusza sie uszat_=_chodzi", EventConstant.SetFlag, "params"));
    }

    /// <summary>
    /// Assigns entrance value 2. This is the value root 11 later dispatches to root 15, which uses
    /// the WYWE2 markers, the same markers that ExitTo sends the actor toward. Each call builds a
    /// new SetFlagCutscene but reuses debug id 27.
    /// </summary>
    private static Cutscene ExitNumberTwo()
    {
        return new SetFlagCutscene(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_2, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(27, DialogType.Event, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_2", EventConstant.SetFlag, "params"));
    }

    /// <summary>
    /// Assigns 0 to flag_00_raz_na_plansze. Used by transition roots 45, 50, 49, 71 and 70 before
    /// they queue the exit.
    /// </summary>
    private static Cutscene ResetOncePerBoard()
    {
        return new SetFlagCutscene(AdventureGame.flag_00_raz_na_plansze, AdventureGame.enum_00_raz_na_plansze_0, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(804, DialogType.Event, "WIZ_SetFlag_00 - raz na plansze_=_0", EventConstant.SetFlag, "params"));
    }

    /// <summary>
    /// Assigns 0 to flag_00_raz_na_scene. Used by transition roots 46, 70 and 75, which re-arms the
    /// first-time branch in root 282.
    /// </summary>
    private static Cutscene ResetOncePerScene()
    {
        return new SetFlagCutscene(AdventureGame.flag_00_raz_na_scene, AdventureGame.enum_00_raz_na_scene_0, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1097, DialogType.Event, "WIZ_SetFlag_00 - raz na scene_=_0", EventConstant.SetFlag, "params"));
    }

    /// <summary>
    /// Queues exit root 82. Every call builds a new QueueCutscene with the same id 82 and debug id
    /// 51.
    /// </summary>
    private static Cutscene ExitStageQuery()
    {
        return new QueueCutscene(82, false).SetDebugData(new CutsceneDebugData(51, DialogType.Event, "Query: Wyjscie z planszy", EventConstant.Query, "params"));
    }

    /// <summary>
    /// Wraps SetLocationCutscene(location) with a debug event whose id and name come from the
    /// caller. ChangeScene(29, 947, ...) gives location 29 with debug id 947. The location number
    /// is passed as given, with no checks.
    /// </summary>
    private static Cutscene ChangeScene(int location, int eventId, string name)
    {
        return new SetLocationCutscene(location).SetDebugData(new CutsceneDebugData(eventId, DialogType.Event, name, EventConstant.ChangeScene, "params"));
    }

    /// <summary>
    /// Builds an ExitCutscene flagged CanBreak that always targets WYWE2_exit. dialogId is passed
    /// as its last argument and also appended to the debug name. ExitTo(1280, 64) gives the name
    /// "ExitScene WYWE2_exit Dialog:64".
    /// </summary>
    private static Cutscene ExitTo(int eventId, int dialogId)
    {
        return new ExitCutscene(-1, CutsceneFlags.CanBreak, 1, "WYWE2_exit", WalkType.Default, dialogId).SetDebugData(new CutsceneDebugData(eventId, DialogType.Event, "ExitScene WYWE2_exit Dialog:" + dialogId, EventConstant.ExitScene, "params"));
    }

    /// <summary>
    /// Wraps ExitTo in a Step flagged CanBreak instead of Blocker, with no requirement.
    /// ExitSceneStep(1261, 45, 1374) gives an inner event with id 1261 pointing at dialog 45, and
    /// an outer action with id 1374 named "ExitScene WYWE2_exit Dialog:45 #flags=canbreak#".
    /// </summary>
    private static Cutscene ExitSceneStep(int eventId, int dialogId, int actionId)
    {
        return Step(CutsceneFlags.CanBreak, null, ExitTo(eventId, dialogId))
            .SetDebugData(new CutsceneDebugData(actionId, DialogType.Action, "ExitScene WYWE2_exit Dialog:" + dialogId + " #flags=canbreak#", "params"));
    }

    /// <summary>
    /// Builds the first step of the item remarks: a Blocker that queues root 363. Only the action
    /// debug id changes between callers; the inner query keeps debug id 1317.
    /// </summary>
    private static Cutscene TalkToPlayerStep(int actionId)
    {
        return Blocker(null, new QueueCutscene(363, true).SetDebugData(new CutsceneDebugData(1317, DialogType.Event, "Query: Mow do gracza", EventConstant.Query, "params")))
            .SetDebugData(new CutsceneDebugData(actionId, DialogType.Action, "Query: Mow do gracza", "params"));
    }

    /// <summary>
    /// MisStopCutscene with debug id 1316. Roots 363 and 406 use it before their 0.25 s wait.
    /// </summary>
    private static Cutscene StopMouse()
    {
        return new MisStopCutscene().SetDebugData(new CutsceneDebugData(1316, DialogType.Event, "Stop Uszat", EventConstant.MisStopCutscene, "params"));
    }

    /// <summary>
    /// NPC_MoveTo for actor 1 toward "/CameraPlane/Main Camera" with an empty NPC_MoveTarget array,
    /// tagged EventConstant.RotateTo. It is the turn-to-camera step reused by roots 363, 367, 7 and
    /// 104.
    /// </summary>
    private static Cutscene FaceCamera()
    {
        return new NPC_MoveTo(1, "/CameraPlane/Main Camera", new NPC_MoveTarget[0]).SetDebugData(new CutsceneDebugData(203, DialogType.Event, "MIS obraca sie do kamery (wait:T)", EventConstant.RotateTo, "params"));
    }

    /// <summary>
    /// A 0.25-second WaitCutscene with IgnoreCutsceneId and default flags. Each call returns a new
    /// instance with debug id 1255.
    /// </summary>
    private static Cutscene WaitQuarter()
    {
        return new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 0.25f).SetDebugData(new CutsceneDebugData(1255, DialogType.Event, "Wait 0_25", EventConstant.WaitForSeconds, "params"));
    }

    /// <summary>
    /// A 0.5-second WaitCutscene. Roots 11, 367 and 7 use it; each call returns a new instance with
    /// debug id 1253.
    /// </summary>
    private static Cutscene WaitHalf()
    {
        return new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 0.5f).SetDebugData(new CutsceneDebugData(1253, DialogType.Event, "Wait 0_5", EventConstant.WaitForSeconds, "params"));
    }

    /// <summary>
    /// Calls Item_SetActive(15, false). Roots 142, 144 and 141 call it at the end of their
    /// conversations.
    /// </summary>
    private static Cutscene OtterInactive()
    {
        return new Item_SetActive(15, false).SetDebugData(new CutsceneDebugData(961, DialogType.Event, "AktywnaOff WYDRA", EventConstant.ActorActive, "params"));
    }
}
