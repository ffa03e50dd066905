/*
 * Builds the cutscene trees used at one game location and registers each one with the shared
 * CutsceneManager instance. Every tree is a RootCutscene with a numeric id, an optional flag
 * requirement and a list of GroupCutscene steps. Each step may carry its own flag requirement and
 * children such as moves, speech, flag writes or scene changes. Trees reach each other only by
 * number: QueueCutscene and ExitCutscene name the ids of roots built here, so renumbering a root
 * means updating every reference to it. State passes between trees through AdventureGame flags,
 * for instance the entrance number written before a scene change and read again on entry.
 */
using System;
using UnityEngine;

public partial class scene__02ciocia_2
{
	/// <summary>
	/// Creates every tree in one straight pass, with no loops or branches while building. All
	/// conditions are packed into RequirementsCheck objects and take effect only when a tree is
	/// played. Each statement builds one tree into the shared local, attaches debug data to every
	/// node and passes the tree to AddCutscene before the next assignment. Nothing here checks
	/// whether an id is already registered. Calling the method a second time therefore hands the
	/// same ids to the manager again, and AddCutscene decides what happens then.
	/// </summary>
	public static void CreateDialogs()
	{
		// Read once from the singleton and used for every registration below. The method
		// dereferences it without a null check, so CutsceneManager.Instance has to exist before
		// CreateDialogs is called. Otherwise the first AddCutscene call throws a
		// NullReferenceException and none of the trees is registered.
		CutsceneManager cm = CutsceneManager.Instance;
		// One variable is reused for all trees. Each statement below overwrites it with a new
		// RootCutscene and registers it on the same line. A tree whose AddCutscene call were
		// dropped would be replaced by the next assignment and never reach the manager. The
		// initial null is never passed on, because the first assignment comes before the first
		// AddCutscene call.
		RootCutscene cutscene = null;

// Root 11 has no root requirement, and its debug label marks it as the entry dialog. Its first two
// steps set the skin of NPC 1 from flag_00_Jak_porusza_sie_uszat: 1 for plywa and 30 for chodzi.
// The next five steps read flag_00_Numer_wyjscia_wejscia: values 1, 2, 3 and 4 queue roots 14, 15,
// 12 and 13, and value 0 waits two seconds. For example, root 37 writes 1 before calling
// SetLocationCutscene(2), so arriving from there queues root 14. Only after these checks is the
// flag set back to 0; if that reset came first, every entry would match the 0 branch.
cutscene = new RootCutscene(11, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_plywa, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1303, DialogType.Event, "WIZ_CheckFlag_00 - Jak porusza sie uszat_==_plywa", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new NPC_SetSkin(1, 1)
			.SetDebugData(new CutsceneDebugData(83, DialogType.Event, "Change skin MIS w kajaku", EventConstant.ChangeSkin, "params")),
}).SetDebugData(new CutsceneDebugData(1417, DialogType.Action, "Change skin MIS w kajaku", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_chodzi, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1302, DialogType.Event, "WIZ_CheckFlag_00 - Jak porusza sie uszat_==_chodzi", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new NPC_SetSkin(1, 30)
			.SetDebugData(new CutsceneDebugData(81, DialogType.Event, "Change skin MIS na piechote", EventConstant.ChangeSkin, "params")),
}).SetDebugData(new CutsceneDebugData(1416, DialogType.Action, "Change skin MIS na piechote", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_1, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(2, DialogType.Event, "WIZ_CheckFlag_00 - Numer wyjscia wejscia_==_1", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new QueueCutscene(14, false) /*wejscie 1*/
			.SetDebugData(new CutsceneDebugData(6, DialogType.Event, "Query: Wejscie 1", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(2, DialogType.Action, "... wejsciem 1", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_2, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(3, DialogType.Event, "WIZ_CheckFlag_00 - Numer wyjscia wejscia_==_2", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new QueueCutscene(15, false) /*wejscie 2*/
			.SetDebugData(new CutsceneDebugData(7, DialogType.Event, "Query: Wejscie 2", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(3, DialogType.Action, "... wejsciem 2", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_3, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(4, DialogType.Event, "WIZ_CheckFlag_00 - Numer wyjscia wejscia_==_3", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new QueueCutscene(12, false) /*wejscie 3*/
			.SetDebugData(new CutsceneDebugData(8, DialogType.Event, "Query: Wejscie 3", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(4, DialogType.Action, "... wejsciem 3", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_4, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(5, DialogType.Event, "WIZ_CheckFlag_00 - Numer wyjscia wejscia_==_4", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new QueueCutscene(13, false) /*wejscie 4*/
			.SetDebugData(new CutsceneDebugData(9, DialogType.Event, "Query: Wejscie 4", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(5, DialogType.Action, "... wejsciem 4", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_0, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(14, DialogType.Event, "WIZ_CheckFlag_00 - Numer wyjscia wejscia_==_0", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2f)
			.SetDebugData(new CutsceneDebugData(78, DialogType.Event, "Wait 2s", EventConstant.WaitForSeconds, "params")),
}).SetDebugData(new CutsceneDebugData(1525, DialogType.Action, "... bez wejscia - Wait 2s", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetFlagCutscene(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_0, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(21, DialogType.Event, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_0", EventConstant.SetFlag, "params")),
		new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 0.5f).SetDebugData(new CutsceneDebugData(1253, DialogType.Event, "Wait 0_5", EventConstant.WaitForSeconds, "params")),
}).SetDebugData(new CutsceneDebugData(16, DialogType.Action, "SetFlag_00 - Numer wyjscia wejscia_=_0", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_LastLocation, AdventureGame.enum_LastLocation_30, CheckFlagOperator.NotEquals).SetDebugData(new CutsceneDebugData(1599, DialogType.Event, "WIZ_CheckFlag_LastLocation_!=_30", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new SaveCutscene("true").SetDebugData(new CutsceneDebugData(248, DialogType.Event, "Save game- Print screen", EventConstant.SaveGame, "params")),
		new SaveCutscene("false").SetDebugData(new CutsceneDebugData(1, DialogType.Event, "Save game", EventConstant.SaveGame, "params")),
}).SetDebugData(new CutsceneDebugData(1146, DialogType.Action, "Save game- Print screen", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new EnterStageCutscene().SetDebugData(new CutsceneDebugData(1576, DialogType.Event, "PLAY enter stage", EventConstant.PlayEnterStage, "params")),
	}).SetDebugData(new CutsceneDebugData(1771, DialogType.Action, "PLAY enter stage", "params")),
	}).SetDebugData(new CutsceneDebugData(11, DialogType.Dialog, "Wejscie na plansze ... WYWE", "params")); cm.AddCutscene(cutscene);
// Root 14 is queued by root 11 when the entrance number is 1. It teleports NPC 1 to the WYWE1_exit
// marker and then moves it to WYWE1_talk. The move exists twice, guarded by the chodzi and plywa
// values of flag_00_Jak_porusza_sie_uszat, which root 11 also tests. The chodzi step passes
// "/CameraPlane/Main Camera" as the fourth argument and the plywa step passes "SRODEK"; both use
// the same target marker. If the flag holds any other value, both guards fail and NPC 1 stays at
// the teleport point. Roots 15, 12 and 13 repeat this layout with the WYWE2, WYWE3 and WYWE4
// markers.
cutscene = new RootCutscene(14, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new NPC_SetPosition(1, "WYWE1_exit").SetDebugData(new CutsceneDebugData(10, DialogType.Event, "Teleport MIS WYWE1_exit", EventConstant.Teleport, "params")),
}).SetDebugData(new CutsceneDebugData(6, DialogType.Action, "Teleport MIS WYWE1_exit", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_chodzi, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1302, DialogType.Event, "WIZ_CheckFlag_00 - Jak porusza sie uszat_==_chodzi", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new NPC_MoveTo(-1, CutsceneFlags.Default, 1, "/CameraPlane/Main Camera", new NPC_MoveTarget [] { new NPC_MoveTarget("WYWE1_talk", WalkType.Default), }).SetDebugData(new CutsceneDebugData(15, DialogType.Event, "MIS wchodzi wejsciem 1", EventConstant.WalkTo, "params")),
}).SetDebugData(new CutsceneDebugData(10, DialogType.Action, "MIS wchodzi wejsciem 1", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_plywa, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1303, DialogType.Event, "WIZ_CheckFlag_00 - Jak porusza sie uszat_==_plywa", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new NPC_MoveTo(-1, CutsceneFlags.Default, 1, "SRODEK", new NPC_MoveTarget [] { new NPC_MoveTarget("WYWE1_talk", WalkType.Default), }).SetDebugData(new CutsceneDebugData(1298, DialogType.Event, "MIS wplywa wejsciem 1", EventConstant.WalkTo, "params")),
}).SetDebugData(new CutsceneDebugData(1412, DialogType.Action, "MIS wplywa wejsciem 1", "params")),
	}).SetDebugData(new CutsceneDebugData(14, DialogType.Dialog, "Wejscie 1", "params")); cm.AddCutscene(cutscene);
// Root 15 handles entrance number 2 with the same three steps as root 14, using the WYWE2_exit and
// WYWE2_talk markers. The teleport marker and the move target share one prefix. Editing one
// without the other would start the move at one entrance's marker and end it at another's. Apart
// from debug ids, the chodzi and plywa moves differ only in their fourth argument. A change to the
// path therefore has to be made in both guarded steps to keep the two movement modes alike.
cutscene = new RootCutscene(15, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new NPC_SetPosition(1, "WYWE2_exit").SetDebugData(new CutsceneDebugData(11, DialogType.Event, "Teleport MIS WYWE2_exit", EventConstant.Teleport, "params")),
}).SetDebugData(new CutsceneDebugData(7, DialogType.Action, "Teleport MIS WYWE2_exit", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_chodzi, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1302, DialogType.Event, "WIZ_CheckFlag_00 - Jak porusza sie uszat_==_chodzi", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new NPC_MoveTo(-1, CutsceneFlags.Default, 1, "/CameraPlane/Main Camera", new NPC_MoveTarget [] { new NPC_MoveTarget("WYWE2_talk", WalkType.Default), }).SetDebugData(new CutsceneDebugData(16, DialogType.Event, "MIS wchodzi wejsciem 2", EventConstant.WalkTo, "params")),
}).SetDebugData(new CutsceneDebugData(11, DialogType.Action, "MIS wchodzi wejsciem 2", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_plywa, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1303, DialogType.Event, "WIZ_CheckFlag_00 - Jak porusza sie uszat_==_plywa", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new NPC_MoveTo(-1, CutsceneFlags.Default, 1, "SRODEK", new NPC_MoveTarget [] { new NPC_MoveTarget("WYWE2_talk", WalkType.Default), }).SetDebugData(new CutsceneDebugData(1299, DialogType.Event, "MIS wplywa wejsciem 2", EventConstant.WalkTo, "params")),
}).SetDebugData(new CutsceneDebugData(1414, DialogType.Action, "MIS wplywa wejsciem 2", "params")),
	}).SetDebugData(new CutsceneDebugData(15, DialogType.Dialog, "Wejscie 2", "params")); cm.AddCutscene(cutscene);
// Root 12 handles entrance number 3, even though its id is lower than those of roots 14 and 15.
// Root 11 maps entrance 1 to root 14, 2 to 15, 3 to 12 and 4 to 13, so root ids do not follow
// entrance numbers. Renumbering any of these four roots means editing the matching QueueCutscene
// in root 11 as well. The body teleports to WYWE3_exit and moves to WYWE3_talk. The fourth move
// argument is chosen by flag_00_Jak_porusza_sie_uszat exactly as in root 14.
cutscene = new RootCutscene(12, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new NPC_SetPosition(1, "WYWE3_exit").SetDebugData(new CutsceneDebugData(12, DialogType.Event, "Teleport MIS WYWE3_exit", EventConstant.Teleport, "params")),
}).SetDebugData(new CutsceneDebugData(8, DialogType.Action, "Teleport MIS WYWE3_exit", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_chodzi, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1302, DialogType.Event, "WIZ_CheckFlag_00 - Jak porusza sie uszat_==_chodzi", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new NPC_MoveTo(-1, CutsceneFlags.Default, 1, "/CameraPlane/Main Camera", new NPC_MoveTarget [] { new NPC_MoveTarget("WYWE3_talk", WalkType.Default), }).SetDebugData(new CutsceneDebugData(17, DialogType.Event, "MIS wchodzi wejsciem 3", EventConstant.WalkTo, "params")),
}).SetDebugData(new CutsceneDebugData(12, DialogType.Action, "MIS wchodzi wejsciem 3", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_plywa, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1303, DialogType.Event, "WIZ_CheckFlag_00 - Jak porusza sie uszat_==_plywa", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new NPC_MoveTo(-1, CutsceneFlags.Default, 1, "SRODEK", new NPC_MoveTarget [] { new NPC_MoveTarget("WYWE3_talk", WalkType.Default), }).SetDebugData(new CutsceneDebugData(1300, DialogType.Event, "MIS wplywa wejsciem 3", EventConstant.WalkTo, "params")),
}).SetDebugData(new CutsceneDebugData(1411, DialogType.Action, "MIS wplywa wejsciem 3", "params")),
	}).SetDebugData(new CutsceneDebugData(12, DialogType.Dialog, "Wejscie 3", "params")); cm.AddCutscene(cutscene);
// Root 13 handles entrance number 4 with the WYWE4 markers. Like roots 14, 15 and 12, it writes no
// flags, so the entrance number that selected it stays unchanged while it plays. Root 11 resets
// that flag to 0 only in the step listed after its five entrance branches. A fifth entrance would
// need three things: a new root of this shape, a new branch in root 11 checking the new flag
// value, and a transition root that writes that value.
cutscene = new RootCutscene(13, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new NPC_SetPosition(1, "WYWE4_exit").SetDebugData(new CutsceneDebugData(13, DialogType.Event, "Teleport MIS WYWE4_exit", EventConstant.Teleport, "params")),
}).SetDebugData(new CutsceneDebugData(9, DialogType.Action, "Teleport MIS WYWE4_exit", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_chodzi, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1302, DialogType.Event, "WIZ_CheckFlag_00 - Jak porusza sie uszat_==_chodzi", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new NPC_MoveTo(-1, CutsceneFlags.Default, 1, "/CameraPlane/Main Camera", new NPC_MoveTarget [] { new NPC_MoveTarget("WYWE4_talk", WalkType.Default), }).SetDebugData(new CutsceneDebugData(18, DialogType.Event, "MIS wchodzi wejsciem 4", EventConstant.WalkTo, "params")),
}).SetDebugData(new CutsceneDebugData(13, DialogType.Action, "MIS wchodzi wejsciem 4", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_plywa, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1303, DialogType.Event, "WIZ_CheckFlag_00 - Jak porusza sie uszat_==_plywa", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new NPC_MoveTo(-1, CutsceneFlags.Default, 1, "SRODEK", new NPC_MoveTarget [] { new NPC_MoveTarget("WYWE4_talk", WalkType.Default), }).SetDebugData(new CutsceneDebugData(1301, DialogType.Event, "MIS wplywa wejsciem 4", EventConstant.WalkTo, "params")),
}).SetDebugData(new CutsceneDebugData(1413, DialogType.Action, "MIS wplywa wejsciem 4", "params")),
	}).SetDebugData(new CutsceneDebugData(13, DialogType.Dialog, "Wejscie 4", "params")); cm.AddCutscene(cutscene);
// Root 17 has no requirement, and its debug label ties it to stage load. Whatever its first step's
// debug label says, that step only sets skin 30 on NPC 1. Items 41 and 42 are hidden when
// flag_00_Inventory_WIOSLo and flag_00_Inventory_KOSZ differ from their _0 values. Roots 2 and 3
// pick up those same item ids and write those flags to jest_w_inventorach, so once either has run,
// this step hides that item, as long as jest_w_inventorach is not the _0 value.
// flag_00_MAPA_Gdzie_jest_ciocia is set to 02ciocia only while it still equals 0, so a value
// written elsewhere is kept.
cutscene = new RootCutscene(17, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new NPC_SetSkin(1, 30)
			.SetDebugData(new CutsceneDebugData(81, DialogType.Event, "Change skin MIS na piechote", EventConstant.ChangeSkin, "params")),
}).SetDebugData(new CutsceneDebugData(92, DialogType.Action, "WIZ_SetFlag_Location_=_02ciocia", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Inventory_WIOSLo, AdventureGame.enum_00_Inventory_WIOSLo_0, CheckFlagOperator.NotEquals).SetDebugData(new CutsceneDebugData(163, DialogType.Event, "WIZ_CheckFlag_00 - Inventory WI_IN na poz_!=_0", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new Item_SetVisible(41, false)
			.SetDebugData(new CutsceneDebugData(162, DialogType.Event, "WidoczneOff Wioslo", EventConstant.ActorVisible, "params")),
}).SetDebugData(new CutsceneDebugData(253, DialogType.Action, "WidoczneOff Wioslo", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Inventory_KOSZ, AdventureGame.enum_00_Inventory_KOSZ_0, CheckFlagOperator.NotEquals).SetDebugData(new CutsceneDebugData(165, DialogType.Event, "WIZ_CheckFlag_00 - Inventory KO_IN na poz_!=_0", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new Item_SetVisible(42, false)
			.SetDebugData(new CutsceneDebugData(164, DialogType.Event, "WidocznyOff Kosz", EventConstant.ActorVisible, "params")),
}).SetDebugData(new CutsceneDebugData(254, DialogType.Action, "WidocznyOff Kosz", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_MAPA_Gdzie_jest_ciocia, AdventureGame.enum_00_MAPA_Gdzie_jest_ciocia_0, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1371, DialogType.Event, "WIZ_CheckFlag_00 - MAPA- Gdzie jest ciocia?_==_0", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new SetFlagCutscene(AdventureGame.flag_00_MAPA_Gdzie_jest_ciocia, AdventureGame.enum_00_MAPA_Gdzie_jest_ciocia_02ciocia, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1370, DialogType.Event, "WIZ_SetFlag_00 - MAPA- Gdzie jest ciocia?_=_02ciocia", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(1494, DialogType.Action, "WIZ_SetFlag_00 - MAPA- Gdzie jest ciocia?_=_02ciocia", "params")),
	}).SetDebugData(new CutsceneDebugData(17, DialogType.Dialog, "Preload do 02ciocia (on load stage)", "params")); cm.AddCutscene(cutscene);
// Root 376, whose debug label ties it to stage enter, holds a single save with the argument
// "false". Root 11 instead issues two saves, "true" then "false", and only when flag_LastLocation
// differs from 30. This root has no requirement at root or group level, so nothing here holds the
// save back whenever the root is played. A change to when the game saves on entering has to
// consider both roots, since each saves under different conditions.
cutscene = new RootCutscene(376, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SaveCutscene("false").SetDebugData(new CutsceneDebugData(1, DialogType.Event, "Save game", EventConstant.SaveGame, "params")),
}).SetDebugData(new CutsceneDebugData(1573, DialogType.Action, "Save game", "params")),
	}).SetDebugData(new CutsceneDebugData(376, DialogType.Dialog, "Preload do 02ciocia (on enter stage)", "params")); cm.AddCutscene(cutscene);
// Root 40 leaves for scene 1 and is guarded by flag_Location equal to 02ciocia. It first writes 1
// to flag_00_Numer_wyjscia_wejscia, the entrance number that an entry root such as root 11 reads.
// It then queues root 82 for the shared exit steps and finally calls SetLocationCutscene(1). The
// flag write is listed first, so the value is stored before the scene changes. Root 233 starts
// this root through an ExitCutscene whose last argument is 40. The transition roots below follow
// the same three-step pattern for other flag_Location values.
cutscene = new RootCutscene(40, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_02ciocia, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(31, DialogType.Event, "WIZ_CheckFlag_Location_==_02ciocia", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetFlagCutscene(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_1, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(26, DialogType.Event, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(34, DialogType.Action, "SetFlag_00 - Numer wyjscia wejscia_=_1", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(82, false) /*Wyjscie z planszy*/
			.SetDebugData(new CutsceneDebugData(51, DialogType.Event, "Query: Wyjscie z planszy", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(35, DialogType.Action, "Query: Wyjscie z planszy", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetLocationCutscene(1).SetDebugData(new CutsceneDebugData(52, DialogType.Event, "Change Scene 01", EventConstant.ChangeScene, "params")),
}).SetDebugData(new CutsceneDebugData(36, DialogType.Action, "Change Scene 01", "params")),
	}).SetDebugData(new CutsceneDebugData(40, DialogType.Dialog, "Przejscie do 01intro(z planszy 02ciocia) #scene=2#", "params")); cm.AddCutscene(cutscene);
// Root 82 is the common exit sequence, queued by every transition root in this method. It calls
// NPC_SetWalkLayer on NPC 1 with 64 for both layer arguments and then queues root 84 for the fade.
// Each of the sixteen transition roots lists its SetLocationCutscene step after its queue of root
// 82. A change to what happens on leaving, such as a different walk layer, therefore belongs here
// rather than in each transition root.
cutscene = new RootCutscene(82, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new NPC_SetWalkLayer(1, 64, 64).SetDebugData(new CutsceneDebugData(1065, DialogType.Event, "MIS chodzi po warstwie Wyjscia", EventConstant.SetWalkLayer, "params")),
}).SetDebugData(new CutsceneDebugData(1145, DialogType.Action, "MIS chodzi po warstwie Wyjscia", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(84, false) /*Fade wyjscie*/
			.SetDebugData(new CutsceneDebugData(80, DialogType.Event, "Query: Fade wyjscie", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(18, DialogType.Action, "Query: Fade i wyjscie", "params")),
	}).SetDebugData(new CutsceneDebugData(82, DialogType.Dialog, "Wyjscie z planszy", "params")); cm.AddCutscene(cutscene);
// Root 84 ends the exit with a FadeOut. A one-second wait comes first, but only when
// flag_00_Jak_porusza_sie_uszat equals plywa. With chodzi, or any other value, the wait step is
// skipped and the fade follows at once. Example: leaving with the flag at plywa gives 1 s of
// waiting and then the fade; leaving with chodzi gives the fade with no wait. Root 82 queues this
// root after its walk-layer change, so the extra second comes after that change.
cutscene = new RootCutscene(84, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_plywa, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1303, DialogType.Event, "WIZ_CheckFlag_00 - Jak porusza sie uszat_==_plywa", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1f).SetDebugData(new CutsceneDebugData(79, DialogType.Event, "Wait 1s", EventConstant.WaitForSeconds, "params")),
}).SetDebugData(new CutsceneDebugData(98, DialogType.Action, "Wait 1s", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new FadeCutscene(Fade.FadeOut).SetDebugData(new CutsceneDebugData(20, DialogType.Event, "Fade wyjscie", EventConstant.Fade, "params")),
}).SetDebugData(new CutsceneDebugData(97, DialogType.Action, "Fade wyjscie", "params")),
	}).SetDebugData(new CutsceneDebugData(84, DialogType.Dialog, "Fade wyjscie", "params")); cm.AddCutscene(cutscene);
// Root 37 runs when flag_Location equals 01intro and calls SetLocationCutscene(2). Item 58 plays
// 01_tut_niewidoczna and is hidden only when flag_01intro_tutorial_etapy is bosman and
// flag_01intro_tutorial is tak. With the tutorial flag at tak, sound 6 plays on actor 25. NPC 1
// then walks to WYWE1_exit, in a group built without the Blocker flag that the other steps pass.
// flag_01intro_tutorial becomes zaliczony only in the fifth step, after every tak check has read
// it; set earlier, the speech and the walk would be skipped. The entrance number and
// flag_00_raz_na_scene are reset before root 82 runs.
cutscene = new RootCutscene(37, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_01intro, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(30, DialogType.Event, "WIZ_CheckFlag_Location_==_01intro", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_01intro_tutorial_etapy, AdventureGame.enum_01intro_tutorial_etapy_bosman, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(206, DialogType.Event, "WIZ_CheckFlag_01intro- tutorial- etapy_==_bosman", EventConstant.CheckFlag, "params")), new CheckFlagRequirement(AdventureGame.flag_01intro_tutorial, AdventureGame.enum_01intro_tutorial_tak, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(192, DialogType.Event, "WIZ_CheckFlag_01intro- tutorial_==_tak", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new Item_Animation(58, ItemAnimationMode.Play | ItemAnimationMode.FireAndForget, new ItemAnimationState[] { new ItemAnimationState("01_tut_niewidoczna", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }).SetDebugData(new CutsceneDebugData(198, DialogType.Event, "Anim -tutorial- strzalka niewidoczna", EventConstant.Animate, "params")),
		new Item_SetVisible(58, false)
			.SetDebugData(new CutsceneDebugData(189, DialogType.Event, "WidocznaOff Raczka", EventConstant.ActorVisible, "params")),
}).SetDebugData(new CutsceneDebugData(288, DialogType.Action, "Anim -tutorial- strzalka niewidoczna", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_01intro_tutorial, AdventureGame.enum_01intro_tutorial_tak, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(192, DialogType.Event, "WIZ_CheckFlag_01intro- tutorial_==_tak", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(1, CutsceneFlags.Default, 6), /*Lektor_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 6), /*Lektor_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, 6), /*Lektor_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25, ItemAnimationMode.Play, new ItemAnimationState[] { new ItemAnimationState("speak", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*Lektor_1*/
		}).SetDebugData(new CutsceneDebugData(182, DialogType.Event, "(D:37) Lektor_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(273, DialogType.Action, "Lektor_1", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetFlagCutscene(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_1, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(26, DialogType.Event, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", EventConstant.SetFlag, "params")),
		new SetFlagCutscene(AdventureGame.flag_00_raz_na_scene, AdventureGame.enum_00_raz_na_scene_0, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1097, DialogType.Event, "WIZ_SetFlag_00 - raz na scene_=_0", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(22, DialogType.Action, "SetFlag_00 - Numer wyjscia wejscia_=_1", "params")),
	new GroupCutscene(new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_01intro_tutorial, AdventureGame.enum_01intro_tutorial_tak, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(192, DialogType.Event, "WIZ_CheckFlag_01intro- tutorial_==_tak", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new NPC_MoveTo(-1, CutsceneFlags.Default, 1, "NIC", new NPC_MoveTarget [] { new NPC_MoveTarget("WYWE1_exit", WalkType.Default), }).SetDebugData(new CutsceneDebugData(1328, DialogType.Event, "WalkTo WYWE1_exit", EventConstant.WalkTo, "params")),
}).SetDebugData(new CutsceneDebugData(1448, DialogType.Action, "WalkTo WYWE1_exit #flags=default#", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_01intro_tutorial, AdventureGame.enum_01intro_tutorial_tak, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(192, DialogType.Event, "WIZ_CheckFlag_01intro- tutorial_==_tak", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new SetFlagCutscene(AdventureGame.flag_01intro_tutorial_etapy, AdventureGame.enum_01intro_tutorial_etapy_przejscie, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(183, DialogType.Event, "WIZ_SetFlag_01 intro- tutorial- etapy_=_przejscie", EventConstant.SetFlag, "params")),
		new SetFlagCutscene(AdventureGame.flag_01intro_tutorial, AdventureGame.enum_01intro_tutorial_zaliczony, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(184, DialogType.Event, "WIZ_SetFlag_01intro- tutorial_=_zaliczony", EventConstant.SetFlag, "params")),
		new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1f).SetDebugData(new CutsceneDebugData(79, DialogType.Event, "Wait 1s", EventConstant.WaitForSeconds, "params")),
}).SetDebugData(new CutsceneDebugData(272, DialogType.Action, "SetFlag_01intro- tutorial_=_zaliczony", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(82, false) /*Wyjscie z planszy*/
			.SetDebugData(new CutsceneDebugData(51, DialogType.Event, "Query: Wyjscie z planszy", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(23, DialogType.Action, "Query: Wyjscie z planszy", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetLocationCutscene(2).SetDebugData(new CutsceneDebugData(53, DialogType.Event, "Change Scene 02", EventConstant.ChangeScene, "params")),
}).SetDebugData(new CutsceneDebugData(24, DialogType.Action, "Change Scene 02", "params")),
	}).SetDebugData(new CutsceneDebugData(37, DialogType.Dialog, "Przejscie do 02ciocia (z planszy 01intro) #scene=1#", "params")); cm.AddCutscene(cutscene);
// Root 41 runs when flag_Location equals 03rak and calls SetLocationCutscene(4). Besides writing
// entrance number 1, it resets flag_00_raz_na_plansze to its _0 value in the same step, before the
// exit is queued. The transition roots differ in which of these resets they make: some reset
// raz_na_plansze, some raz_na_scene, root 65 resets both and root 63 resets neither. Adding a new
// transition means choosing which of these resets it needs. Root 321 starts this root.
cutscene = new RootCutscene(41, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_03rak, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(32, DialogType.Event, "WIZ_CheckFlag_Location_==_03rak", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetFlagCutscene(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_1, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(26, DialogType.Event, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", EventConstant.SetFlag, "params")),
		new SetFlagCutscene(AdventureGame.flag_00_raz_na_plansze, AdventureGame.enum_00_raz_na_plansze_0, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(804, DialogType.Event, "WIZ_SetFlag_00 - raz na plansze_=_0", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(37, DialogType.Action, "SetFlag_00 - Numer wyjscia wejscia_=_1", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(82, false) /*Wyjscie z planszy*/
			.SetDebugData(new CutsceneDebugData(51, DialogType.Event, "Query: Wyjscie z planszy", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(38, DialogType.Action, "Query: Wyjscie z planszy", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetLocationCutscene(4).SetDebugData(new CutsceneDebugData(55, DialogType.Event, "Change Scene 04", EventConstant.ChangeScene, "params")),
}).SetDebugData(new CutsceneDebugData(39, DialogType.Action, "Change Scene 04", "params")),
	}).SetDebugData(new CutsceneDebugData(41, DialogType.Dialog, "Przejscie do 04zabki (z planszy 03rak) #scene=3#", "params")); cm.AddCutscene(cutscene);
// Root 63 runs when flag_Location equals 10bosman and calls SetLocationCutscene(12). It is the
// shortest transition: one step writing entrance number 1, one queue of root 82 and one scene
// change, with no other flag reset. Root 341 starts it through an ExitCutscene whose last argument
// is 63. Root 65 is its counterpart, leading from 12helm back to scene 10.
cutscene = new RootCutscene(63, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_10bosman, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(39, DialogType.Event, "WIZ_CheckFlag_Location_==_10bosman", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetFlagCutscene(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_1, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(26, DialogType.Event, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(123, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(82, false) /*Wyjscie z planszy*/
			.SetDebugData(new CutsceneDebugData(51, DialogType.Event, "Query: Wyjscie z planszy", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(124, DialogType.Action, "Query: Wyjscie z planszy", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetLocationCutscene(12).SetDebugData(new CutsceneDebugData(63, DialogType.Event, "Change Scene 12", EventConstant.ChangeScene, "params")),
}).SetDebugData(new CutsceneDebugData(125, DialogType.Action, "Change Scene 12", "params")),
	}).SetDebugData(new CutsceneDebugData(63, DialogType.Dialog, "Przejscie do 12helm (z planszy 10bosman) #scene=10#", "params")); cm.AddCutscene(cutscene);
// Root 65 runs when flag_Location equals 12helm and calls SetLocationCutscene(10). Its first step
// writes three flags: entrance number 1, and both flag_00_raz_na_scene and flag_00_raz_na_plansze
// back to their _0 values. That is the widest reset among the transitions here. These writes sit
// in the step listed before the queue of root 82, so they are in place before the exit fade and
// the scene change. Root 343 reaches this root through ExitCutscene(..., 65).
cutscene = new RootCutscene(65, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_12helm, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(41, DialogType.Event, "WIZ_CheckFlag_Location_==_12helm", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetFlagCutscene(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_1, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(26, DialogType.Event, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", EventConstant.SetFlag, "params")),
		new SetFlagCutscene(AdventureGame.flag_00_raz_na_scene, AdventureGame.enum_00_raz_na_scene_0, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1097, DialogType.Event, "WIZ_SetFlag_00 - raz na scene_=_0", EventConstant.SetFlag, "params")),
		new SetFlagCutscene(AdventureGame.flag_00_raz_na_plansze, AdventureGame.enum_00_raz_na_plansze_0, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(804, DialogType.Event, "WIZ_SetFlag_00 - raz na plansze_=_0", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(130, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(82, false) /*Wyjscie z planszy*/
			.SetDebugData(new CutsceneDebugData(51, DialogType.Event, "Query: Wyjscie z planszy", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(131, DialogType.Action, "Query: Wyjscie z planszy", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetLocationCutscene(10).SetDebugData(new CutsceneDebugData(61, DialogType.Event, "Change Scene 10", EventConstant.ChangeScene, "params")),
}).SetDebugData(new CutsceneDebugData(132, DialogType.Action, "Change Scene 10", "params")),
	}).SetDebugData(new CutsceneDebugData(65, DialogType.Dialog, "Przejscie do 10bosman (z planszy 12helm) #scene=12#", "params")); cm.AddCutscene(cutscene);
// Root 53 requires flag_Location to equal 08mostek_plynie and calls SetLocationCutscene(7). The
// flag value in the requirement, not the place name in the debug label, decides when the root
// passes. It writes entrance number 1 and queues root 82 before the change, with no further
// resets. Root 331 starts it through ExitCutscene(..., 53), under the same location check.
cutscene = new RootCutscene(53, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_08mostek_plynie, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(949, DialogType.Event, "WIZ_CheckFlag_Location_==_08mostek_plynie", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetFlagCutscene(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_1, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(26, DialogType.Event, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(67, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(82, false) /*Wyjscie z planszy*/
			.SetDebugData(new CutsceneDebugData(51, DialogType.Event, "Query: Wyjscie z planszy", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(68, DialogType.Action, "Query: Wyjscie z planszy", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetLocationCutscene(7).SetDebugData(new CutsceneDebugData(58, DialogType.Event, "Change Scene 07", EventConstant.ChangeScene, "params")),
}).SetDebugData(new CutsceneDebugData(69, DialogType.Action, "Change Scene 07", "params")),
	}).SetDebugData(new CutsceneDebugData(53, DialogType.Dialog, "Przejscie do 07rozwidlenie (z planszy 08mostek) #scene=8#", "params")); cm.AddCutscene(cutscene);
// Root 51 requires flag_Location equal to 07rozwidlenie and passes 29 to SetLocationCutscene; its
// debug label calls that step Change Scene 08 plynie. The number passed does not match the 08 in
// the label, so the scene id has to be taken from the argument, not from the label. The root
// resets flag_00_raz_na_plansze along with writing entrance number 1, queues root 82 and then
// switches. Root 329 starts it through ExitCutscene(..., 51).
cutscene = new RootCutscene(51, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_07rozwidlenie, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(36, DialogType.Event, "WIZ_CheckFlag_Location_==_07rozwidlenie", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetFlagCutscene(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_1, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(26, DialogType.Event, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", EventConstant.SetFlag, "params")),
		new SetFlagCutscene(AdventureGame.flag_00_raz_na_plansze, AdventureGame.enum_00_raz_na_plansze_0, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(804, DialogType.Event, "WIZ_SetFlag_00 - raz na plansze_=_0", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(61, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(82, false) /*Wyjscie z planszy*/
			.SetDebugData(new CutsceneDebugData(51, DialogType.Event, "Query: Wyjscie z planszy", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(62, DialogType.Action, "Query: Wyjscie z planszy", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetLocationCutscene(29).SetDebugData(new CutsceneDebugData(947, DialogType.Event, "Change Scene 08 plynie", EventConstant.ChangeScene, "params")),
}).SetDebugData(new CutsceneDebugData(63, DialogType.Action, "Change Scene 08 plynie", "params")),
	}).SetDebugData(new CutsceneDebugData(51, DialogType.Dialog, "Przejscie do 08mostek (z planszy 07rozwidlenie) #scene=7#", "params")); cm.AddCutscene(cutscene);
// Root 44 runs when flag_Location equals 04zabki and calls SetLocationCutscene(3). Its first step
// needs two conditions together. flag_004zabki_ktore_wejscie_na_plansze must equal 1, and
// flag_00_MG_zabki must compare GreaterOrEqual to sukces, so any value that operator ranks at or
// above sukces also passes. Only then does that entrance flag move from 1 to 2; if either
// condition fails, it keeps its value. Entrance number 1 and the raz_na_plansze reset follow, then
// root 82 and the scene change. Root 322 starts it.
cutscene = new RootCutscene(44, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_04zabki, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(33, DialogType.Event, "WIZ_CheckFlag_Location_==_04zabki", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_004zabki_ktore_wejscie_na_plansze, AdventureGame.enum_004zabki_ktore_wejscie_na_plansze_1, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(696, DialogType.Event, "WIZ_CheckFlag_004zabki - ktore wejscie na plansze?_==_1", EventConstant.CheckFlag, "params")), new CheckFlagRequirement(AdventureGame.flag_00_MG_zabki, AdventureGame.enum_00_MG_zabki_sukces, CheckFlagOperator.GreaterOrEqual).SetDebugData(new CutsceneDebugData(693, DialogType.Event, "WIZ_CheckFlag_00 - MG zabki_>=_sukces", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new SetFlagCutscene(AdventureGame.flag_004zabki_ktore_wejscie_na_plansze, AdventureGame.enum_004zabki_ktore_wejscie_na_plansze_2, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(695, DialogType.Event, "WIZ_SetFlag_004zabki - ktore wejscie na plansze?_=_2", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(367, DialogType.Action, "SetFlag_004zabki - ktore wejscie na plansze?_=_2", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetFlagCutscene(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_1, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(26, DialogType.Event, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", EventConstant.SetFlag, "params")),
		new SetFlagCutscene(AdventureGame.flag_00_raz_na_plansze, AdventureGame.enum_00_raz_na_plansze_0, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(804, DialogType.Event, "WIZ_SetFlag_00 - raz na plansze_=_0", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(40, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(82, false) /*Wyjscie z planszy*/
			.SetDebugData(new CutsceneDebugData(51, DialogType.Event, "Query: Wyjscie z planszy", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(41, DialogType.Action, "Query: Wyjscie z planszy", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetLocationCutscene(3).SetDebugData(new CutsceneDebugData(857, DialogType.Event, "Change Scene 03", EventConstant.ChangeScene, "params")),
}).SetDebugData(new CutsceneDebugData(42, DialogType.Action, "Change Scene 03", "params")),
	}).SetDebugData(new CutsceneDebugData(44, DialogType.Dialog, "Przejscie do 03rak(z planszy 04zabki) #scene=4#", "params")); cm.AddCutscene(cutscene);
// Root 77 runs when flag_Location equals 19kaczki and calls SetLocationCutscene(9). Between
// queuing root 82 and changing scene, it sets skin 30 on NPC 1. The skin therefore changes after
// the exit sequence is queued but before the new scene is requested. It does not write
// flag_00_Jak_porusza_sie_uszat, which root 11 reads to choose the skin on entry. Root 355 starts
// this root through ExitCutscene(..., 77).
cutscene = new RootCutscene(77, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_19kaczki, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(48, DialogType.Event, "WIZ_CheckFlag_Location_==_19kaczki", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetFlagCutscene(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_1, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(26, DialogType.Event, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(149, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(82, false) /*Wyjscie z planszy*/
			.SetDebugData(new CutsceneDebugData(51, DialogType.Event, "Query: Wyjscie z planszy", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(150, DialogType.Action, "Query: Wyjscie z planszy", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new NPC_SetSkin(1, 30)
			.SetDebugData(new CutsceneDebugData(81, DialogType.Event, "Change skin MIS na piechote", EventConstant.ChangeSkin, "params")),
}).SetDebugData(new CutsceneDebugData(185, DialogType.Action, "Change skin MIS na piechote", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetLocationCutscene(9).SetDebugData(new CutsceneDebugData(60, DialogType.Event, "Change Scene 09", EventConstant.ChangeScene, "params")),
}).SetDebugData(new CutsceneDebugData(151, DialogType.Action, "Change Scene 09", "params")),
	}).SetDebugData(new CutsceneDebugData(77, DialogType.Dialog, "Przejscie do 09skrzyzowanie (z planszy 19kaczki) #scene=19#", "params")); cm.AddCutscene(cutscene);
// Root 60 runs when flag_Location equals 09skrzyzowanie and is the longest transition. After
// entrance number 1 is written, NPC 9 walks to SUM_start2 and speaks sound 437. Root 5 is then
// queued to pick up item 76, and NPC 1 answers with sound 438. NPC 9 then walks through SUM_start3
// to SUM_start. Only after this do root 82 and the switch to boat mode come: skin 1,
// flag_00_Jak_porusza_sie_uszat set to plywa, and flag_00_MAPA_Gdzie_jest_kajak set to 0, before
// SetLocationCutscene(19). Because plywa is stored before the scene changes, entry roots that read
// it, such as root 11, see the new value.
cutscene = new RootCutscene(60, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_09skrzyzowanie, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(38, DialogType.Event, "WIZ_CheckFlag_Location_==_09skrzyzowanie", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetFlagCutscene(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_1, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(26, DialogType.Event, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(88, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new NPC_MoveTo(-1, CutsceneFlags.Default, 9, "", new NPC_MoveTarget [] { new NPC_MoveTarget("SUM_start2", WalkType.Walk), }).SetDebugData(new CutsceneDebugData(900, DialogType.Event, "SUM idzie do SUM_start2", EventConstant.WalkTo, "params")),
}).SetDebugData(new CutsceneDebugData(1206, DialogType.Action, "SUM idzie do SUM_start2 (bylo: MIS odchodzi od KAMIENa)", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(1, CutsceneFlags.Default, 437), /*SUM_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 437), /*SUM_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 9, 437), /*SUM_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 9, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("Regret2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("Regret1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*SUM_1*/
		}).SetDebugData(new CutsceneDebugData(1132, DialogType.Event, "(D:193) SUM_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(1208, DialogType.Action, "SUM_1", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(5, true) /*Pick SPLAW*/
			.SetDebugData(new CutsceneDebugData(572, DialogType.Event, "Query: Pick SPLAW", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(1207, DialogType.Action, "Query: Pick SPLAW", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(2, CutsceneFlags.Default, 438), /*MIS_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 438), /*MIS_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 438), /*MIS_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_4", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*MIS_1*/
		}).SetDebugData(new CutsceneDebugData(1133, DialogType.Event, "(D:193) MIS_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(1209, DialogType.Action, "MIS_1", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new NPC_MoveTo(-1, CutsceneFlags.Default, 9, "", new NPC_MoveTarget [] { new NPC_MoveTarget("SUM_start3", WalkType.Walk), new NPC_MoveTarget("SUM_start", WalkType.Walk), }).SetDebugData(new CutsceneDebugData(899, DialogType.Event, "SUM idzie do SUM_start", EventConstant.WalkTo, "params")),
}).SetDebugData(new CutsceneDebugData(1210, DialogType.Action, "SUM idzie do SUM_start", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(82, false) /*Wyjscie z planszy*/
			.SetDebugData(new CutsceneDebugData(51, DialogType.Event, "Query: Wyjscie z planszy", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(89, DialogType.Action, "Query: Wyjscie z planszy", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new NPC_SetSkin(1, 1)
			.SetDebugData(new CutsceneDebugData(83, DialogType.Event, "Change skin MIS w kajaku", EventConstant.ChangeSkin, "params")),
		new SetFlagCutscene(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_plywa, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1304, DialogType.Event, "WIZ_SetFlag_00 - Jak porusza sie uszat_=_plywa", EventConstant.SetFlag, "params")),
		new SetFlagCutscene(AdventureGame.flag_00_MAPA_Gdzie_jest_kajak, AdventureGame.enum_00_MAPA_Gdzie_jest_kajak_0, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1413, DialogType.Event, "WIZ_SetFlag_00 - MAPA- Gdzie jest kajak?_=_0", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(183, DialogType.Action, "Change skin MIS w kajaku", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetLocationCutscene(19).SetDebugData(new CutsceneDebugData(70, DialogType.Event, "Change Scene 19", EventConstant.ChangeScene, "params")),
}).SetDebugData(new CutsceneDebugData(90, DialogType.Action, "Change Scene 19", "params")),
	}).SetDebugData(new CutsceneDebugData(60, DialogType.Dialog, "Przejscie do 19kaczki (z planszy 09skrzyzowanie) #scene=9#", "params")); cm.AddCutscene(cutscene);
// Root 5 is queued by root 60 and has no requirement of its own. Its first step picks up item 76,
// then waits two seconds, then writes flag_00_Inventory_SPLAWik as jest_w_inventorach. The flag
// write is listed after the wait, not right after the pickup. NPC 1 then speaks sound 436. Root
// 317 plays the same sound, subtitle and animation set under the same debug id, so changing this
// line's assets affects both roots.
cutscene = new RootCutscene(5, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new Item_Pickup(76)
			.SetDebugData(new CutsceneDebugData(158, DialogType.Event, "Pick SPLAW", EventConstant.Pickup, "params")),
		new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2f).SetDebugData(new CutsceneDebugData(78, DialogType.Event, "Wait 2s", EventConstant.WaitForSeconds, "params")),
		new SetFlagCutscene(AdventureGame.flag_00_Inventory_SPLAWik, AdventureGame.enum_00_Inventory_SPLAWik_jest_w_inventorach, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1311, DialogType.Event, "WIZ_SetFlag_00 - Inventory SPLAWik_=_jest_w_inventorach", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(239, DialogType.Action, "Pick SPLAW", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(1, CutsceneFlags.Default, 436), /*MIS_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 436), /*MIS_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 436), /*MIS_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_4", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*MIS_1*/
		}).SetDebugData(new CutsceneDebugData(1131, DialogType.Event, "(D:5) MIS_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(1203, DialogType.Action, "MIS_1", "params")),
	}).SetDebugData(new CutsceneDebugData(5, DialogType.Dialog, "Pick SPLAW", "params")); cm.AddCutscene(cutscene);
// Root 69 runs when flag_Location equals 14soltys and calls SetLocationCutscene(13). Its first
// step writes entrance number 1 and resets both flag_00_raz_na_plansze and flag_00_raz_na_scene.
// Root 65 writes the same two resets in the opposite order. These are separate flags each given a
// fixed value, so the order inside the step does not change the result. Root 347 starts this root
// through ExitCutscene(..., 69).
cutscene = new RootCutscene(69, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_14soltys, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(43, DialogType.Event, "WIZ_CheckFlag_Location_==_14soltys", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetFlagCutscene(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_1, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(26, DialogType.Event, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", EventConstant.SetFlag, "params")),
		new SetFlagCutscene(AdventureGame.flag_00_raz_na_plansze, AdventureGame.enum_00_raz_na_plansze_0, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(804, DialogType.Event, "WIZ_SetFlag_00 - raz na plansze_=_0", EventConstant.SetFlag, "params")),
		new SetFlagCutscene(AdventureGame.flag_00_raz_na_scene, AdventureGame.enum_00_raz_na_scene_0, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1097, DialogType.Event, "WIZ_SetFlag_00 - raz na scene_=_0", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(173, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(82, false) /*Wyjscie z planszy*/
			.SetDebugData(new CutsceneDebugData(51, DialogType.Event, "Query: Wyjscie z planszy", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(174, DialogType.Action, "Query: Wyjscie z planszy", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetLocationCutscene(13).SetDebugData(new CutsceneDebugData(64, DialogType.Event, "Change Scene 13", EventConstant.ChangeScene, "params")),
}).SetDebugData(new CutsceneDebugData(175, DialogType.Action, "Change Scene 13", "params")),
	}).SetDebugData(new CutsceneDebugData(69, DialogType.Dialog, "Przejscie do 13slimak (z planszy 14soltys) #scene=14#", "params")); cm.AddCutscene(cutscene);
// Root 68 goes the other way from root 69: it runs when flag_Location equals 13slimak and calls
// SetLocationCutscene(14). Unlike root 69, it writes only the entrance number and resets neither
// raz flag. Going from 14soltys to 13slimak therefore clears both flags, while going back leaves
// them as they are. Root 346 starts it through ExitCutscene(..., 68).
cutscene = new RootCutscene(68, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_13slimak, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(42, DialogType.Event, "WIZ_CheckFlag_Location_==_13slimak", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetFlagCutscene(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_1, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(26, DialogType.Event, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(176, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(82, false) /*Wyjscie z planszy*/
			.SetDebugData(new CutsceneDebugData(51, DialogType.Event, "Query: Wyjscie z planszy", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(177, DialogType.Action, "Query: Wyjscie z planszy", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetLocationCutscene(14).SetDebugData(new CutsceneDebugData(65, DialogType.Event, "Change Scene 14", EventConstant.ChangeScene, "params")),
}).SetDebugData(new CutsceneDebugData(178, DialogType.Action, "Change Scene 14", "params")),
	}).SetDebugData(new CutsceneDebugData(68, DialogType.Dialog, "Przejscie do 14soltys (z planszy 13slimak) #scene=13#", "params")); cm.AddCutscene(cutscene);
// Root 73 runs when flag_Location equals 16las and calls SetLocationCutscene(15). Before the exit,
// it sets skin 55 on NPC 12. Root 72, which goes the other way, sets skin 52 on the same NPC. Each
// direction thus leaves NPC 12 in a fixed skin before the scene change is requested. Root 351
// starts this root through ExitCutscene(..., 73).
cutscene = new RootCutscene(73, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_16las, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(45, DialogType.Event, "WIZ_CheckFlag_Location_==_16las", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetFlagCutscene(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_1, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(26, DialogType.Event, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(161, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new NPC_SetSkin(12, 55)
			.SetDebugData(new CutsceneDebugData(918, DialogType.Event, "Change skin MYSZ_skin_siedzi", EventConstant.ChangeSkin, "params")),
}).SetDebugData(new CutsceneDebugData(1518, DialogType.Action, "Change skin MYSZ_skin_siedzi", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(82, false) /*Wyjscie z planszy*/
			.SetDebugData(new CutsceneDebugData(51, DialogType.Event, "Query: Wyjscie z planszy", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(162, DialogType.Action, "Query: Wyjscie z planszy", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetLocationCutscene(15).SetDebugData(new CutsceneDebugData(66, DialogType.Event, "Change Scene 15", EventConstant.ChangeScene, "params")),
}).SetDebugData(new CutsceneDebugData(163, DialogType.Action, "Change Scene 15", "params")),
	}).SetDebugData(new CutsceneDebugData(73, DialogType.Dialog, "Przejscie do 15padalec (z planszy 16las) #scene=16#", "params")); cm.AddCutscene(cutscene);
// Root 72 runs when flag_Location equals 15padalec and calls SetLocationCutscene(16). It writes
// entrance number 1, resets flag_00_raz_na_plansze, sets skin 52 on NPC 12, queues root 82 and
// changes scene. The skin step is separate from the flag step and listed before the exit queue,
// the same place root 73 puts its skin change. Root 350 starts it through ExitCutscene(..., 72).
cutscene = new RootCutscene(72, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_15padalec, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(44, DialogType.Event, "WIZ_CheckFlag_Location_==_15padalec", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetFlagCutscene(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_1, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(26, DialogType.Event, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", EventConstant.SetFlag, "params")),
		new SetFlagCutscene(AdventureGame.flag_00_raz_na_plansze, AdventureGame.enum_00_raz_na_plansze_0, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(804, DialogType.Event, "WIZ_SetFlag_00 - raz na plansze_=_0", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(164, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new NPC_SetSkin(12, 52)
			.SetDebugData(new CutsceneDebugData(919, DialogType.Event, "Change skin MYSZ_skin_stoi", EventConstant.ChangeSkin, "params")),
}).SetDebugData(new CutsceneDebugData(1517, DialogType.Action, "Change skin MYSZ_skin_stoi", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(82, false) /*Wyjscie z planszy*/
			.SetDebugData(new CutsceneDebugData(51, DialogType.Event, "Query: Wyjscie z planszy", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(165, DialogType.Action, "Query: Wyjscie z planszy", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetLocationCutscene(16).SetDebugData(new CutsceneDebugData(67, DialogType.Event, "Change Scene 16", EventConstant.ChangeScene, "params")),
}).SetDebugData(new CutsceneDebugData(166, DialogType.Action, "Change Scene 16", "params")),
	}).SetDebugData(new CutsceneDebugData(72, DialogType.Dialog, "Przejscie do 16las (z planszy 15padalec) #scene=15#", "params")); cm.AddCutscene(cutscene);
// Root 48 runs when flag_Location equals 06sumbum and calls SetLocationCutscene(5). Inside its
// first step, after the entrance number and the raz_na_plansze reset, it queues root 276 with true
// as the second argument. Root 276 writes flags only when flag_00_MG_orzechy equals sukces.
// Leaving 06sumbum is therefore the point where that value is turned into the wiewiorka and czapla
// map positions and the 0517 flag. Root 326 starts this root.
cutscene = new RootCutscene(48, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_06sumbum, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(35, DialogType.Event, "WIZ_CheckFlag_Location_==_06sumbum", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetFlagCutscene(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_1, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(26, DialogType.Event, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", EventConstant.SetFlag, "params")),
		new SetFlagCutscene(AdventureGame.flag_00_raz_na_plansze, AdventureGame.enum_00_raz_na_plansze_0, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(804, DialogType.Event, "WIZ_SetFlag_00 - raz na plansze_=_0", EventConstant.SetFlag, "params")),
		new QueueCutscene(276, true) /*SetFlag_0517 wracaja na swoje miejsca?_=_tak*/
			.SetDebugData(new CutsceneDebugData(1099, DialogType.Event, "Query: SetFlag_0517 wracaja na swoje miejsca?_=_tak", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(52, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(82, false) /*Wyjscie z planszy*/
			.SetDebugData(new CutsceneDebugData(51, DialogType.Event, "Query: Wyjscie z planszy", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(53, DialogType.Action, "Query: Wyjscie z planszy", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetLocationCutscene(5).SetDebugData(new CutsceneDebugData(56, DialogType.Event, "Change Scene 05", EventConstant.ChangeScene, "params")),
}).SetDebugData(new CutsceneDebugData(54, DialogType.Action, "Change Scene 05", "params")),
	}).SetDebugData(new CutsceneDebugData(48, DialogType.Dialog, "Przejscie do 05wiewiorka (z planszy 06sumbum) #scene=6#", "params")); cm.AddCutscene(cutscene);
// Root 276 has no root requirement, and its single step is guarded by flag_00_MG_orzechy equal to
// sukces. When the guard passes, flag_0517_wracaja_na_swoje_miejsca becomes tak,
// flag_00_MAPA_Gdzie_jest_wiewiorka becomes 17czapla and flag_00_MAPA_Gdzie_jest_czapla becomes
// 05wiewiorka. With any other MG_orzechy value it writes nothing. All three writes are plain
// assignments, so playing it again gives the same three values.
cutscene = new RootCutscene(276, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_MG_orzechy, AdventureGame.enum_00_MG_orzechy_sukces, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1106, DialogType.Event, "WIZ_CheckFlag_00 - MG orzechy_==_sukces", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new SetFlagCutscene(AdventureGame.flag_0517_wracaja_na_swoje_miejsca, AdventureGame.enum_0517_wracaja_na_swoje_miejsca_tak, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1104, DialogType.Event, "WIZ_SetFlag_0517 wracaja na swoje miejsca?_=_tak", EventConstant.SetFlag, "params")),
		new SetFlagCutscene(AdventureGame.flag_00_MAPA_Gdzie_jest_wiewiorka, AdventureGame.enum_00_MAPA_Gdzie_jest_wiewiorka_17czapla, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1563, DialogType.Event, "WIZ_SetFlag_00 - MAPA- Gdzie jest wiewiorka?_=_17czapla", EventConstant.SetFlag, "params")),
		new SetFlagCutscene(AdventureGame.flag_00_MAPA_Gdzie_jest_czapla, AdventureGame.enum_00_MAPA_Gdzie_jest_czapla_05wiewiorka, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1564, DialogType.Event, "WIZ_SetFlag_00 - MAPA- Gdzie jest czapla?_=_05wiewiorka", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(1170, DialogType.Action, "SetFlag_0517 wracaja na swoje miejsca?_=_tak", "params")),
	}).SetDebugData(new CutsceneDebugData(276, DialogType.Dialog, "SetFlag_0517 wracaja na swoje miejsca?_=_tak", "params")); cm.AddCutscene(cutscene);
// Root 47 runs when flag_Location equals 05wiewiorka and calls SetLocationCutscene(6), the reverse
// direction of root 48. It writes entrance number 1 and resets flag_00_raz_na_scene. Root 48
// instead resets raz_na_plansze and queues root 276, so the map update in root 276 happens in one
// direction only. Root 325 starts this root through ExitCutscene(..., 47).
cutscene = new RootCutscene(47, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_05wiewiorka, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(34, DialogType.Event, "WIZ_CheckFlag_Location_==_05wiewiorka", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetFlagCutscene(AdventureGame.flag_00_Numer_wyjscia_wejscia, AdventureGame.enum_00_Numer_wyjscia_wejscia_1, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(26, DialogType.Event, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", EventConstant.SetFlag, "params")),
		new SetFlagCutscene(AdventureGame.flag_00_raz_na_scene, AdventureGame.enum_00_raz_na_scene_0, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1097, DialogType.Event, "WIZ_SetFlag_00 - raz na scene_=_0", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(49, DialogType.Action, "WIZ_SetFlag_00 - Numer wyjscia wejscia_=_1", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(82, false) /*Wyjscie z planszy*/
			.SetDebugData(new CutsceneDebugData(51, DialogType.Event, "Query: Wyjscie z planszy", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(50, DialogType.Action, "Query: Wyjscie z planszy", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetLocationCutscene(6).SetDebugData(new CutsceneDebugData(57, DialogType.Event, "Change Scene 06", EventConstant.ChangeScene, "params")),
}).SetDebugData(new CutsceneDebugData(51, DialogType.Action, "Change Scene 06", "params")),
	}).SetDebugData(new CutsceneDebugData(47, DialogType.Dialog, "Przejscie do 06sumbum (z planszy 05wiewiorka) #scene=5#", "params")); cm.AddCutscene(cutscene);
// Root 233 is the exit trigger for leaving through WYWE1 while flag_Location equals 02ciocia, the
// same check as root 40. Its one step builds an ExitCutscene for NPC 1 towards WYWE1_exit, with 40
// as the last argument, matching root 40. Both the group and the ExitCutscene carry CanBreak
// instead of Blocker. Every exit trigger below pairs the same way: its last ExitCutscene argument
// is the id of a transition root above that has the same flag_Location check.
cutscene = new RootCutscene(233, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_02ciocia, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(31, DialogType.Event, "WIZ_CheckFlag_Location_==_02ciocia", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.CanBreak, null, new Cutscene[] {
		new ExitCutscene(-1, CutsceneFlags.CanBreak, 1, "WYWE1_exit", WalkType.Default, 40).SetDebugData(new CutsceneDebugData(1258, DialogType.Event, "ExitScene WYWE1_exit Dialog:40", EventConstant.ExitScene, "params")),
}).SetDebugData(new CutsceneDebugData(1371, DialogType.Action, "ExitScene WYWE1_exit Dialog:40 #flags=canbreak#", "params")),
	}).SetDebugData(new CutsceneDebugData(233, DialogType.Dialog, "DO wyjscia: Przejscie do 01intro(z planszy 02ciocia) #scene=2#", "params")); cm.AddCutscene(cutscene);
// Root 319 is the exit trigger for 01intro and pairs with root 37. Its two steps split on
// flag_01intro_tutorial. With zaliczony, NPC 1 is sent to WYWE1_exit; with tak, to WYWE1_talk_2;
// both pass 37 as the last argument. With any other value both guards fail and no exit is built.
// Root 37 turns tak into zaliczony, and root 367 sets zaliczony directly. Once either has run,
// this trigger uses the WYWE1_exit marker.
cutscene = new RootCutscene(319, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_01intro, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(30, DialogType.Event, "WIZ_CheckFlag_Location_==_01intro", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.CanBreak, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_01intro_tutorial, AdventureGame.enum_01intro_tutorial_zaliczony, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1220, DialogType.Event, "WIZ_CheckFlag_01intro- tutorial_==_zaliczony", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new ExitCutscene(-1, CutsceneFlags.CanBreak, 1, "WYWE1_exit", WalkType.Default, 37).SetDebugData(new CutsceneDebugData(1256, DialogType.Event, "ExitScene WYWE1_exit Dialog:37", EventConstant.ExitScene, "params")),
}).SetDebugData(new CutsceneDebugData(1370, DialogType.Action, "ExitScene WYWE1_exit Dialog:37  #flags=canbreak#", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.CanBreak, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_01intro_tutorial, AdventureGame.enum_01intro_tutorial_tak, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(192, DialogType.Event, "WIZ_CheckFlag_01intro- tutorial_==_tak", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new ExitCutscene(-1, CutsceneFlags.CanBreak, 1, "WYWE1_talk_2", WalkType.Default, 37).SetDebugData(new CutsceneDebugData(1306, DialogType.Event, "ExitScene WYWE1_talk Dialog:37", EventConstant.ExitScene, "params")),
}).SetDebugData(new CutsceneDebugData(1415, DialogType.Action, "ExitScene WYWE1_talk Dialog:37  #flags=canbreak#", "params")),
	}).SetDebugData(new CutsceneDebugData(319, DialogType.Dialog, "DO wyjscia: Przejscie do 02ciocia (z planszy 01intro) #scene=1#", "params")); cm.AddCutscene(cutscene);
// Root 321 requires flag_Location equal to 03rak. It builds an ExitCutscene to WYWE1_exit with 41
// as the last argument, pairing with root 41, which has the same location check. As in every exit
// trigger here, the first ExitCutscene argument is -1 and the NPC is 1. If root 41 is renumbered,
// the last argument here must change with it, or the exit would point at a different root or none.
cutscene = new RootCutscene(321, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_03rak, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(32, DialogType.Event, "WIZ_CheckFlag_Location_==_03rak", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.CanBreak, null, new Cutscene[] {
		new ExitCutscene(-1, CutsceneFlags.CanBreak, 1, "WYWE1_exit", WalkType.Default, 41).SetDebugData(new CutsceneDebugData(1259, DialogType.Event, "ExitScene WYWE1_exit Dialog:41", EventConstant.ExitScene, "params")),
}).SetDebugData(new CutsceneDebugData(1372, DialogType.Action, "ExitScene WYWE1_exit Dialog:41 #flags=canbreak#", "params")),
	}).SetDebugData(new CutsceneDebugData(321, DialogType.Dialog, "DO wyjscia: Przejscie do 04zabki (z planszy 03rak) #scene=3#", "params")); cm.AddCutscene(cutscene);
// Root 341 requires flag_Location equal to 10bosman and sends NPC 1 to WYWE1_exit with 63 as the
// last argument. Root 63 carries the same location check and ends in SetLocationCutscene(12).
// Starting from this trigger, the chain runs through root 63's entrance write, root 82, root 84
// and then the scene change.
cutscene = new RootCutscene(341, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_10bosman, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(39, DialogType.Event, "WIZ_CheckFlag_Location_==_10bosman", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.CanBreak, null, new Cutscene[] {
		new ExitCutscene(-1, CutsceneFlags.CanBreak, 1, "WYWE1_exit", WalkType.Default, 63).SetDebugData(new CutsceneDebugData(1279, DialogType.Event, "ExitScene WYWE1_exit Dialog:63", EventConstant.ExitScene, "params")),
}).SetDebugData(new CutsceneDebugData(1392, DialogType.Action, "ExitScene WYWE1_exit Dialog:63 #flags=canbreak#", "params")),
	}).SetDebugData(new CutsceneDebugData(341, DialogType.Dialog, "DO wyjscia: Przejscie do 12helm (z planszy 10bosman) #scene=10#", "params")); cm.AddCutscene(cutscene);
// Root 343 requires flag_Location equal to 12helm and sends NPC 1 to WYWE1_exit with 65 as the
// last argument. It pairs with root 65, which resets both raz flags before it queues the exit.
// Roots 341 and 343 together carry the trips from 10bosman to 12helm and back.
cutscene = new RootCutscene(343, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_12helm, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(41, DialogType.Event, "WIZ_CheckFlag_Location_==_12helm", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.CanBreak, null, new Cutscene[] {
		new ExitCutscene(-1, CutsceneFlags.CanBreak, 1, "WYWE1_exit", WalkType.Default, 65).SetDebugData(new CutsceneDebugData(1281, DialogType.Event, "ExitScene WYWE1_exit Dialog:65", EventConstant.ExitScene, "params")),
}).SetDebugData(new CutsceneDebugData(1394, DialogType.Action, "ExitScene WYWE1_exit Dialog:65 #flags=canbreak#", "params")),
	}).SetDebugData(new CutsceneDebugData(343, DialogType.Dialog, "DO wyjscia: Przejscie do 10bosman (z planszy 12helm) #scene=12#", "params")); cm.AddCutscene(cutscene);
// Root 331 requires flag_Location equal to 08mostek_plynie and sends NPC 1 to WYWE1_exit with 53
// as the last argument. It pairs with root 53, which calls SetLocationCutscene(7). Both roots
// check the same flag value, so a change to that value has to be made in both roots.
cutscene = new RootCutscene(331, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_08mostek_plynie, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(949, DialogType.Event, "WIZ_CheckFlag_Location_==_08mostek_plynie", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.CanBreak, null, new Cutscene[] {
		new ExitCutscene(-1, CutsceneFlags.CanBreak, 1, "WYWE1_exit", WalkType.Default, 53).SetDebugData(new CutsceneDebugData(1269, DialogType.Event, "ExitScene WYWE1_exit Dialog:53", EventConstant.ExitScene, "params")),
}).SetDebugData(new CutsceneDebugData(1382, DialogType.Action, "ExitScene WYWE1_exit Dialog:53 #flags=canbreak#", "params")),
	}).SetDebugData(new CutsceneDebugData(331, DialogType.Dialog, "DO wyjscia: Przejscie do 07rozwidlenie (z planszy 08mostek) #scene=8#", "params")); cm.AddCutscene(cutscene);
// Root 329 requires flag_Location equal to 07rozwidlenie and sends NPC 1 to WYWE1_exit with 51 as
// the last argument. It pairs with root 51, whose scene change passes 29. Root 86 also tests the
// 07rozwidlenie value, inside its step guards rather than at root level.
cutscene = new RootCutscene(329, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_07rozwidlenie, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(36, DialogType.Event, "WIZ_CheckFlag_Location_==_07rozwidlenie", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.CanBreak, null, new Cutscene[] {
		new ExitCutscene(-1, CutsceneFlags.CanBreak, 1, "WYWE1_exit", WalkType.Default, 51).SetDebugData(new CutsceneDebugData(1267, DialogType.Event, "ExitScene WYWE1_exit Dialog:51", EventConstant.ExitScene, "params")),
}).SetDebugData(new CutsceneDebugData(1380, DialogType.Action, "ExitScene WYWE1_exit Dialog:51 #flags=canbreak#", "params")),
	}).SetDebugData(new CutsceneDebugData(329, DialogType.Dialog, "DO wyjscia: Przejscie do 08mostek (z planszy 07rozwidlenie) #scene=7#", "params")); cm.AddCutscene(cutscene);
// Root 322 requires flag_Location equal to 04zabki and sends NPC 1 to WYWE1_exit with 44 as the
// last argument. It pairs with root 44, the transition that can move
// flag_004zabki_ktore_wejscie_na_plansze from 1 to 2 before switching to scene 3.
cutscene = new RootCutscene(322, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_04zabki, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(33, DialogType.Event, "WIZ_CheckFlag_Location_==_04zabki", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.CanBreak, null, new Cutscene[] {
		new ExitCutscene(-1, CutsceneFlags.CanBreak, 1, "WYWE1_exit", WalkType.Default, 44).SetDebugData(new CutsceneDebugData(1260, DialogType.Event, "ExitScene WYWE1_exit Dialog:44", EventConstant.ExitScene, "params")),
}).SetDebugData(new CutsceneDebugData(1373, DialogType.Action, "ExitScene WYWE1_exit Dialog:44 #flags=canbreak#", "params")),
	}).SetDebugData(new CutsceneDebugData(322, DialogType.Dialog, "DO wyjscia: Przejscie do 03rak(z planszy 04zabki) #scene=4#", "params")); cm.AddCutscene(cutscene);
// Root 347 requires flag_Location equal to 14soltys and sends NPC 1 to WYWE1_exit with 69 as the
// last argument. It pairs with root 69, which resets both raz flags, unlike root 68 on the return
// trip.
cutscene = new RootCutscene(347, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_14soltys, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(43, DialogType.Event, "WIZ_CheckFlag_Location_==_14soltys", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.CanBreak, null, new Cutscene[] {
		new ExitCutscene(-1, CutsceneFlags.CanBreak, 1, "WYWE1_exit", WalkType.Default, 69).SetDebugData(new CutsceneDebugData(1285, DialogType.Event, "ExitScene WYWE1_exit Dialog:69", EventConstant.ExitScene, "params")),
}).SetDebugData(new CutsceneDebugData(1398, DialogType.Action, "ExitScene WYWE1_exit Dialog:69 #flags=canbreak#", "params")),
	}).SetDebugData(new CutsceneDebugData(347, DialogType.Dialog, "DO wyjscia: Przejscie do 13slimak (z planszy 14soltys) #scene=14#", "params")); cm.AddCutscene(cutscene);
// Root 346 requires flag_Location equal to 13slimak and sends NPC 1 to WYWE1_exit with 68 as the
// last argument. It pairs with root 68, which writes only the entrance number before calling
// SetLocationCutscene(14).
cutscene = new RootCutscene(346, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_13slimak, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(42, DialogType.Event, "WIZ_CheckFlag_Location_==_13slimak", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.CanBreak, null, new Cutscene[] {
		new ExitCutscene(-1, CutsceneFlags.CanBreak, 1, "WYWE1_exit", WalkType.Default, 68).SetDebugData(new CutsceneDebugData(1284, DialogType.Event, "ExitScene WYWE1_exit Dialog:68", EventConstant.ExitScene, "params")),
}).SetDebugData(new CutsceneDebugData(1397, DialogType.Action, "ExitScene WYWE1_exit Dialog:68 #flags=canbreak#", "params")),
	}).SetDebugData(new CutsceneDebugData(346, DialogType.Dialog, "DO wyjscia: Przejscie do 14soltys (z planszy 13slimak) #scene=13#", "params")); cm.AddCutscene(cutscene);
// Root 351 requires flag_Location equal to 16las and sends NPC 1 to WYWE1_exit with 73 as the last
// argument. It pairs with root 73, which sets skin 55 on NPC 12 before the exit is queued.
cutscene = new RootCutscene(351, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_16las, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(45, DialogType.Event, "WIZ_CheckFlag_Location_==_16las", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.CanBreak, null, new Cutscene[] {
		new ExitCutscene(-1, CutsceneFlags.CanBreak, 1, "WYWE1_exit", WalkType.Default, 73).SetDebugData(new CutsceneDebugData(1289, DialogType.Event, "ExitScene WYWE1_exit Dialog:73", EventConstant.ExitScene, "params")),
}).SetDebugData(new CutsceneDebugData(1402, DialogType.Action, "ExitScene WYWE1_exit Dialog:73 #flags=canbreak#", "params")),
	}).SetDebugData(new CutsceneDebugData(351, DialogType.Dialog, "DO wyjscia: Przejscie do 15padalec (z planszy 16las) #scene=16#", "params")); cm.AddCutscene(cutscene);
// Root 350 requires flag_Location equal to 15padalec and sends NPC 1 to WYWE1_exit with 72 as the
// last argument. It pairs with root 72, which sets skin 52 on NPC 12 and calls
// SetLocationCutscene(16).
cutscene = new RootCutscene(350, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_15padalec, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(44, DialogType.Event, "WIZ_CheckFlag_Location_==_15padalec", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.CanBreak, null, new Cutscene[] {
		new ExitCutscene(-1, CutsceneFlags.CanBreak, 1, "WYWE1_exit", WalkType.Default, 72).SetDebugData(new CutsceneDebugData(1288, DialogType.Event, "ExitScene WYWE1_exit Dialog:72", EventConstant.ExitScene, "params")),
}).SetDebugData(new CutsceneDebugData(1401, DialogType.Action, "ExitScene WYWE1_exit Dialog:72 #flags=canbreak#", "params")),
	}).SetDebugData(new CutsceneDebugData(350, DialogType.Dialog, "DO wyjscia: Przejscie do 16las (z planszy 15padalec) #scene=15#", "params")); cm.AddCutscene(cutscene);
// Root 326 requires flag_Location equal to 06sumbum and sends NPC 1 to WYWE1_exit with 48 as the
// last argument. It pairs with root 48, so this trigger is how root 276's conditional map update
// gets reached.
cutscene = new RootCutscene(326, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_06sumbum, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(35, DialogType.Event, "WIZ_CheckFlag_Location_==_06sumbum", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.CanBreak, null, new Cutscene[] {
		new ExitCutscene(-1, CutsceneFlags.CanBreak, 1, "WYWE1_exit", WalkType.Default, 48).SetDebugData(new CutsceneDebugData(1264, DialogType.Event, "ExitScene WYWE1_exit Dialog:48", EventConstant.ExitScene, "params")),
}).SetDebugData(new CutsceneDebugData(1378, DialogType.Action, "ExitScene WYWE1_exit Dialog:48 #flags=canbreak#", "params")),
	}).SetDebugData(new CutsceneDebugData(326, DialogType.Dialog, "DO wyjscia: Przejscie do 05wiewiorka (z planszy 06sumbum) #scene=6#", "params")); cm.AddCutscene(cutscene);
// Root 325 requires flag_Location equal to 05wiewiorka and sends NPC 1 to WYWE1_exit with 47 as
// the last argument. It pairs with root 47, which resets flag_00_raz_na_scene and calls
// SetLocationCutscene(6).
cutscene = new RootCutscene(325, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_05wiewiorka, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(34, DialogType.Event, "WIZ_CheckFlag_Location_==_05wiewiorka", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.CanBreak, null, new Cutscene[] {
		new ExitCutscene(-1, CutsceneFlags.CanBreak, 1, "WYWE1_exit", WalkType.Default, 47).SetDebugData(new CutsceneDebugData(1263, DialogType.Event, "ExitScene WYWE1_exit Dialog:47", EventConstant.ExitScene, "params")),
}).SetDebugData(new CutsceneDebugData(1376, DialogType.Action, "ExitScene WYWE1_exit Dialog:47 #flags=canbreak#", "params")),
	}).SetDebugData(new CutsceneDebugData(325, DialogType.Dialog, "DO wyjscia: Przejscie do 06sumbum (z planszy 05wiewiorka) #scene=5#", "params")); cm.AddCutscene(cutscene);
// Root 355 requires flag_Location equal to 19kaczki and sends NPC 1 to WYWE1_exit with 77 as the
// last argument. It pairs with root 77, which sets skin 30 on NPC 1 before changing to scene 9.
// Root 300 also checks the 19kaczki value, for its sound.
cutscene = new RootCutscene(355, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_19kaczki, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(48, DialogType.Event, "WIZ_CheckFlag_Location_==_19kaczki", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.CanBreak, null, new Cutscene[] {
		new ExitCutscene(-1, CutsceneFlags.CanBreak, 1, "WYWE1_exit", WalkType.Default, 77).SetDebugData(new CutsceneDebugData(1293, DialogType.Event, "ExitScene WYWE1_exit Dialog:77", EventConstant.ExitScene, "params")),
}).SetDebugData(new CutsceneDebugData(1406, DialogType.Action, "ExitScene WYWE1_exit Dialog:77 #flags=canbreak#", "params")),
	}).SetDebugData(new CutsceneDebugData(355, DialogType.Dialog, "DO wyjscia: Przejscie do 09skrzyzowanie (z planszy 19kaczki) #scene=19#", "params")); cm.AddCutscene(cutscene);
// Root 338 requires flag_Location equal to 09skrzyzowanie and pairs with root 60 through its last
// argument. Unlike the other triggers, its ExitCutscene targets WYWE1_talk, although both debug
// labels name WYWE1_exit. The marker string in the constructor, not the label, decides where NPC 1
// is sent before root 60's NPC 9 scene plays.
cutscene = new RootCutscene(338, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_09skrzyzowanie, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(38, DialogType.Event, "WIZ_CheckFlag_Location_==_09skrzyzowanie", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.CanBreak, null, new Cutscene[] {
		new ExitCutscene(-1, CutsceneFlags.CanBreak, 1, "WYWE1_talk", WalkType.Default, 60).SetDebugData(new CutsceneDebugData(1276, DialogType.Event, "ExitScene WYWE1_exit Dialog:60", EventConstant.ExitScene, "params")),
}).SetDebugData(new CutsceneDebugData(1389, DialogType.Action, "ExitScene WYWE1_exit Dialog:60 #flags=canbreak#", "params")),
	}).SetDebugData(new CutsceneDebugData(338, DialogType.Dialog, "DO wyjscia: Przejscie do 19kaczki (z planszy 09skrzyzowanie) #scene=9#", "params")); cm.AddCutscene(cutscene);
// Root 112 runs while flag_00_Inventory_KOSZ differs from its _0 value, the opposite of root 113's
// requirement. For any value of that flag, exactly one of the two roots passes. The root first
// draws flag_random; then four steps each test one value. Values 1, 2 and 3 play sounds 25, 26 and
// 27 on actor 3, and value 4 saves with "false" and then plays sound 538. Example: a draw of 2
// passes only the second check. Branches exist for values 1 to 4 only; any other value matches
// none and the root ends with no speech.
cutscene = new RootCutscene(112, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Inventory_KOSZ, AdventureGame.enum_00_Inventory_KOSZ_0, CheckFlagOperator.NotEquals).SetDebugData(new CutsceneDebugData(165, DialogType.Event, "WIZ_CheckFlag_00 - Inventory KO_IN na poz_!=_0", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new RandomFlagCutscene(AdventureGame.flag_random).SetDebugData(new CutsceneDebugData(177, DialogType.Event, "Random flagi 22", EventConstant.RandomValue, "params")),
}).SetDebugData(new CutsceneDebugData(306, DialogType.Action, "Random flagi 22", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_random, AdventureGame.enum_random_1, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(213, DialogType.Event, "WIZ_CheckFlag_random_==_1", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(1, CutsceneFlags.Default, 25), /*CHCH_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 25), /*CHCH_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 3, 25), /*CHCH_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 3, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*CHCH_1*/
		}).SetDebugData(new CutsceneDebugData(229, DialogType.Event, "(D:112) CHCH_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(307, DialogType.Action, "CHCH_1", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_random, AdventureGame.enum_random_2, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(214, DialogType.Event, "WIZ_CheckFlag_random_==_2", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(2, CutsceneFlags.Default, 26), /*CHCH_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 26), /*CHCH_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 3, 26), /*CHCH_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 3, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*CHCH_1*/
		}).SetDebugData(new CutsceneDebugData(230, DialogType.Event, "(D:112) CHCH_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(308, DialogType.Action, "CHCH_1", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_random, AdventureGame.enum_random_3, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(215, DialogType.Event, "WIZ_CheckFlag_random_==_3", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(3, CutsceneFlags.Default, 27), /*CHCH_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 27), /*CHCH_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 3, 27), /*CHCH_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 3, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*CHCH_1*/
		}).SetDebugData(new CutsceneDebugData(231, DialogType.Event, "(D:112) CHCH_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(309, DialogType.Action, "CHCH_1", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_random, AdventureGame.enum_random_4, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(216, DialogType.Event, "WIZ_CheckFlag_random_==_4", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new SaveCutscene("false").SetDebugData(new CutsceneDebugData(1, DialogType.Event, "Save game", EventConstant.SaveGame, "params")),
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(4, CutsceneFlags.Default, 538), /*CHCH-speak*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 538), /*CHCH-speak*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 3, 538), /*CHCH-speak*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 3, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*CHCH-speak*/
		}).SetDebugData(new CutsceneDebugData(1357, DialogType.Event, "CHCH-speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(310, DialogType.Action, "CHCH_1", "params")),
	}).SetDebugData(new CutsceneDebugData(112, DialogType.Dialog, "Ciocia RANDOM", "params")); cm.AddCutscene(cutscene);
// Root 113 runs while flag_00_Inventory_KOSZ equals its _0 value. Sound 30 on actor 3 and sound 31
// on NPC 1 are followed by queuing root 3, which picks up item 42 and writes that flag as
// jest_w_inventorach. If that value differs from _0, later plays fail this root's check and go to
// root 112. The speech steps combine FastForwardMarker with Blocker. flag_00_Stan_kosza becomes
// pelny and flag_00_Inventory_lemoniada_jest becomes tak. Sounds 33 and 34 follow; the first of
// these lists Wyliczanie as its lead state and has no Random mode. flag_00_MAPA_Kropki ends at
// pomost_4.
cutscene = new RootCutscene(113, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Inventory_KOSZ, AdventureGame.enum_00_Inventory_KOSZ_0, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(220, DialogType.Event, "WIZ_CheckFlag_00 - Inventory KO_IN na poz_==_0", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker | CutsceneFlags.FastForwardMarker, null, new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(1, CutsceneFlags.Default, 30), /*CHCH_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 30), /*CHCH_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 3, 30), /*CHCH_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 3, ItemAnimationMode.Blend | ItemAnimationMode.Random, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*CHCH_1*/
		}).SetDebugData(new CutsceneDebugData(234, DialogType.Event, "(D:113) CHCH_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(312, DialogType.Action, "CHCH_1  #flags=fastforwardmarker,blocker#", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker | CutsceneFlags.FastForwardMarker, null, new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(2, CutsceneFlags.Default, 31), /*MIS_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 31), /*MIS_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 31), /*MIS_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 2, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_4", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*MIS_1*/
		}).SetDebugData(new CutsceneDebugData(235, DialogType.Event, "(D:113) MIS_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(313, DialogType.Action, "MIS_1  #flags=fastforwardmarker,blocker#", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(3, true) /*Pick KOSZ*/
			.SetDebugData(new CutsceneDebugData(237, DialogType.Event, "Query: Pick KOSZ", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(315, DialogType.Action, "Pick KOSZ  #flags= blocker#", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetFlagCutscene(AdventureGame.flag_00_Stan_kosza, AdventureGame.enum_00_Stan_kosza_pelny, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(168, DialogType.Event, "WIZ_SetFlag_00 - Stan kosza_=_pelny", EventConstant.SetFlag, "params")),
		new SetFlagCutscene(AdventureGame.flag_00_Inventory_lemoniada_jest, AdventureGame.enum_00_Inventory_lemoniada_jest_tak, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(859, DialogType.Event, "WIZ_SetFlag_00 - Inventory- lemoniada jest?_=_tak", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(319, DialogType.Action, "WIZ_SetFlag_00 - Dodaje do kosza_=_nic", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker | CutsceneFlags.FastForwardMarker, null, new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(3, CutsceneFlags.Default, 33), /*CHCH_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 33), /*CHCH_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 3, 33), /*CHCH_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 3, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 3, ItemAnimationMode.Blend, new ItemAnimationState[] { new ItemAnimationState("Wyliczanie", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*CHCH_1*/
		}).SetDebugData(new CutsceneDebugData(238, DialogType.Event, "(D:113) CHCH_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(316, DialogType.Action, "CHCH_1  #flags=fastforwardmarker,blocker#", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker | CutsceneFlags.FastForwardMarker, null, new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(4, CutsceneFlags.Default, 34), /*MIS_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 34), /*MIS_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 34), /*MIS_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 4, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_4", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*MIS_1*/
		}).SetDebugData(new CutsceneDebugData(239, DialogType.Event, "(D:113) MIS_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(317, DialogType.Action, "MIS_1  #flags=fastforwardmarker,blocker#", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetFlagCutscene(AdventureGame.flag_00_MAPA_Kropki, AdventureGame.enum_00_MAPA_Kropki_pomost_4, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1384, DialogType.Event, "WIZ_SetFlag_00 - MAPA-Kropki_=_pomost  4", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(1501, DialogType.Action, "WIZ_SetFlag_00 - MAPA-Kropki_=_pomost  4  #flags= blocker#", "params")),
	}).SetDebugData(new CutsceneDebugData(113, DialogType.Dialog, "Ciocia daje koszyk", "params")); cm.AddCutscene(cutscene);
// Root 3 is queued by root 113 and has no requirement. In one step it picks up item 42 and writes
// flag_00_Inventory_KOSZ as jest_w_inventorach. Root 17 hides item 42 when that flag differs from
// _0, and roots 112 and 113 split on the same flag. This single write therefore moves later plays
// from root 113 to root 112 and hides the item on stage load, provided jest_w_inventorach is not
// the _0 value.
cutscene = new RootCutscene(3, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new Item_Pickup(42)
			.SetDebugData(new CutsceneDebugData(156, DialogType.Event, "Pick KOSZ", EventConstant.Pickup, "params")),
		new SetFlagCutscene(AdventureGame.flag_00_Inventory_KOSZ, AdventureGame.enum_00_Inventory_KOSZ_jest_w_inventorach, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1309, DialogType.Event, "WIZ_SetFlag_00 - Inventory KOSZ_=_jest_w_inventorach", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(235, DialogType.Action, "Pick KOSZ", "params")),
	}).SetDebugData(new CutsceneDebugData(3, DialogType.Dialog, "Pick KOSZ", "params")); cm.AddCutscene(cutscene);
// Root 107 is one line spoken by NPC 1, with no requirement. The inner group is the speech pattern
// used throughout. SoundCutscene, SubtitleCutscene and NPC_Mouth share the line slot (here 1) and
// the sound id (here 21), and NPC_Mouth and Item_Animation share the actor number (here 1). For
// NPC 1 the animation blends speak_1 to speak_4. Changing the sound id in one node but not the
// others would pair audio, subtitle and mouth from different lines. Roots 110, 108, 105, 109 and
// 106 repeat this pattern with sounds 23, 22, 19, 24 and 20.
cutscene = new RootCutscene(107, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(1, CutsceneFlags.Default, 21), /*MIS_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 21), /*MIS_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 21), /*MIS_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_4", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*MIS_1*/
		}).SetDebugData(new CutsceneDebugData(225, DialogType.Event, "(D:107) MIS_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(302, DialogType.Action, "MIS_1", "params")),
	}).SetDebugData(new CutsceneDebugData(107, DialogType.Dialog, "Pick wiadro", "params")); cm.AddCutscene(cutscene);
cutscene = new RootCutscene(2, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new Item_Animation(1, ItemAnimationMode.Blend, new ItemAnimationState[] { new ItemAnimationState("pickup", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }).SetDebugData(new CutsceneDebugData(241, DialogType.Event, "MIS pick - medium", EventConstant.Animate, "params")),
		new SetFlagCutscene(AdventureGame.flag_00_Inventory_WIOSLo, AdventureGame.enum_00_Inventory_WIOSLo_jest_w_inventorach, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1308, DialogType.Event, "WIZ_SetFlag_00 - Inventory WIOSLo_=_jest_w_inventorach", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(1365, DialogType.Action, "MIS pick - medium", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new Item_Pickup(41)
			.SetDebugData(new CutsceneDebugData(113, DialogType.Event, "Pick WIOSL", EventConstant.Pickup, "params")),
}).SetDebugData(new CutsceneDebugData(198, DialogType.Action, "Pick WIOSL", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new NPC_MoveTo(1, "/CameraPlane/Main Camera", new NPC_MoveTarget [] {  }).SetDebugData(new CutsceneDebugData(203, DialogType.Event, "MIS obraca sie do kamery (wait:T)", EventConstant.RotateTo, "params")),
}).SetDebugData(new CutsceneDebugData(320, DialogType.Action, "MIS obraca sie do kamery (wait:T)", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 0.5f).SetDebugData(new CutsceneDebugData(1253, DialogType.Event, "Wait 0_5", EventConstant.WaitForSeconds, "params")),
}).SetDebugData(new CutsceneDebugData(1368, DialogType.Action, "Czekaj 0.5", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(1, CutsceneFlags.Default, 29), /*MIS_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 29), /*MIS_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 29), /*MIS_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_4", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*MIS_1*/
		}).SetDebugData(new CutsceneDebugData(233, DialogType.Event, "(D:2) MIS_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(311, DialogType.Action, "MIS_1", "params")),
	}).SetDebugData(new CutsceneDebugData(2, DialogType.Dialog, "Pick WIOSL", "params")); cm.AddCutscene(cutscene);
// Root 110 plays sound 23 for NPC 1 using root 107's speech pattern. It has no requirement and no
// flag write, so each play gives the same result. Its outer group is a Blocker step holding one
// inner speech group, whose four nodes all pass CutsceneFlags.Default.
cutscene = new RootCutscene(110, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(1, CutsceneFlags.Default, 23), /*MIS_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 23), /*MIS_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 23), /*MIS_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_4", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*MIS_1*/
		}).SetDebugData(new CutsceneDebugData(227, DialogType.Event, "(D:110) MIS_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(304, DialogType.Action, "MIS_1", "params")),
	}).SetDebugData(new CutsceneDebugData(110, DialogType.Dialog, "Pick kalosze", "params")); cm.AddCutscene(cutscene);
// Root 108 has the same single-line shape with sound 22 and no requirement. Apart from the sound
// id and the debug data, its tree is the same as those of roots 107 and 110. A shared change to
// how NPC 1 speaks therefore has to be repeated in each of these roots.
cutscene = new RootCutscene(108, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(1, CutsceneFlags.Default, 22), /*MIS_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 22), /*MIS_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 22), /*MIS_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_4", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*MIS_1*/
		}).SetDebugData(new CutsceneDebugData(226, DialogType.Event, "(D:108) MIS_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(303, DialogType.Action, "MIS_1", "params")),
	}).SetDebugData(new CutsceneDebugData(108, DialogType.Dialog, "Pick wedka", "params")); cm.AddCutscene(cutscene);
// Root 105 plays sound 19 for NPC 1, but unlike its neighbours it has a root requirement:
// flag_Location must equal 02ciocia, the same check used by roots 40 and 233. With any other
// location value the root check fails. Roots 107, 110, 108, 109 and 106 carry no location check at
// all.
cutscene = new RootCutscene(105, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_02ciocia, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(31, DialogType.Event, "WIZ_CheckFlag_Location_==_02ciocia", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(1, CutsceneFlags.Default, 19), /*MIS_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 19), /*MIS_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 19), /*MIS_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_4", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*MIS_1*/
		}).SetDebugData(new CutsceneDebugData(223, DialogType.Event, "(D:105) MIS_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(300, DialogType.Action, "MIS_1", "params")),
	}).SetDebugData(new CutsceneDebugData(105, DialogType.Dialog, "Pick lina", "params")); cm.AddCutscene(cutscene);
// Root 300 plays the sound named kwa_kwa through the string form of SoundCutscene, with
// AudioClipFlags.Sequence and Sfx combined. It does not use the numbered line form, so no
// subtitle, mouth or animation node goes with it. It needs flag_Location equal to 19kaczki, so
// while flag_Location holds 02ciocia its root check fails.
cutscene = new RootCutscene(300, CutsceneFlags.Default, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_19kaczki, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(48, DialogType.Event, "WIZ_CheckFlag_Location_==_19kaczki", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SoundCutscene(AudioClipFlags.Sequence | AudioClipFlags.Sfx, "kwa_kwa").SetDebugData(new CutsceneDebugData(1196, DialogType.Event, "Play sound- kwa_kwa", EventConstant.PlaySound, "params")),
}).SetDebugData(new CutsceneDebugData(1277, DialogType.Action, "Play sound- kwa_kwa", "params")),
	}).SetDebugData(new CutsceneDebugData(300, DialogType.Dialog, "Ma??e kaczki- play sound", "params")); cm.AddCutscene(cutscene);
// Root 109 plays sound 24 for NPC 1 with root 107's speech pattern. It has no requirement and no
// flag write, and the line slot is 1, as in every single-line root of this shape.
cutscene = new RootCutscene(109, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(1, CutsceneFlags.Default, 24), /*MIS_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 24), /*MIS_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 24), /*MIS_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_4", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*MIS_1*/
		}).SetDebugData(new CutsceneDebugData(228, DialogType.Event, "(D:109) MIS_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(305, DialogType.Action, "MIS_1", "params")),
	}).SetDebugData(new CutsceneDebugData(109, DialogType.Dialog, "Pick siatka na ryby", "params")); cm.AddCutscene(cutscene);
// Root 106 plays sound 20 for NPC 1 with root 107's speech pattern and no requirement. Together
// with roots 107, 110, 108, 105 and 109, it covers sounds 19 to 24 in this group of single-line
// roots.
cutscene = new RootCutscene(106, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(1, CutsceneFlags.Default, 20), /*MIS_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 20), /*MIS_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 20), /*MIS_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_4", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*MIS_1*/
		}).SetDebugData(new CutsceneDebugData(224, DialogType.Event, "(D:106) MIS_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(301, DialogType.Action, "MIS_1", "params")),
	}).SetDebugData(new CutsceneDebugData(106, DialogType.Dialog, "Pick bosak", "params")); cm.AddCutscene(cutscene);
// Root 362 first queues root 363 with true as the second argument. Root 363 stops NPC 1, turns it
// to the camera when the movement flag is chodzi, and waits 0.25 s. The line with sound 299 is
// listed after that queue. Roots 361, 360, 313, 314, 315, 316, 317 and 318 open the same way, so
// root 363 is the single place that prepares NPC 1 before each of these lines.
cutscene = new RootCutscene(362, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(363, true) /*Mow do gracza*/
			.SetDebugData(new CutsceneDebugData(1317, DialogType.Event, "Query: Mow do gracza", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(1430, DialogType.Action, "Query: Mow do gracza", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(1, CutsceneFlags.Default, 299), /*MIS_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 299), /*MIS_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 299), /*MIS_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_4", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*MIS_1*/
		}).SetDebugData(new CutsceneDebugData(636, DialogType.Event, "(D:198) MIS_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(1431, DialogType.Action, "Kompas", "params")),
	}).SetDebugData(new CutsceneDebugData(362, DialogType.Dialog, "Kompas", "params")); cm.AddCutscene(cutscene);
// Root 363 is the shared preamble for the talk roots. MisStopCutscene comes first. Next, a
// rotation of NPC 1 towards "/CameraPlane/Main Camera", with an empty target array, runs only when
// flag_00_Jak_porusza_sie_uszat equals chodzi. A 0.25 s wait follows. Example: with the flag at
// plywa, the rotation step is skipped and only the stop and the wait run. Root 406 is the same
// sequence without the rotation.
cutscene = new RootCutscene(363, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new MisStopCutscene().SetDebugData(new CutsceneDebugData(1316, DialogType.Event, "Stop Uszat", EventConstant.MisStopCutscene, "params")),
}).SetDebugData(new CutsceneDebugData(1434, DialogType.Action, "Stop Uszat", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Jak_porusza_sie_uszat, AdventureGame.enum_00_Jak_porusza_sie_uszat_chodzi, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1302, DialogType.Event, "WIZ_CheckFlag_00 - Jak porusza sie uszat_==_chodzi", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new NPC_MoveTo(1, "/CameraPlane/Main Camera", new NPC_MoveTarget [] {  }).SetDebugData(new CutsceneDebugData(203, DialogType.Event, "MIS obraca sie do kamery (wait:T)", EventConstant.RotateTo, "params")),
}).SetDebugData(new CutsceneDebugData(1435, DialogType.Action, "MIS obraca si?? do kamery", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 0.25f).SetDebugData(new CutsceneDebugData(1255, DialogType.Event, "Wait 0_25", EventConstant.WaitForSeconds, "params")),
}).SetDebugData(new CutsceneDebugData(1436, DialogType.Action, "Wait 0_25", "params")),
	}).SetDebugData(new CutsceneDebugData(363, DialogType.Dialog, "Mow do gracza", "params")); cm.AddCutscene(cutscene);
// Root 86 has no root requirement. Both of its steps carry the same two conditions: flag_Location
// equal to 07rozwidlenie and flag_07rozwidlenie_A_co_to_jest_mowil equal to nie. The first step
// queues root 406; the second plays sound 1085 and then sets that flag to tak. The write is the
// last node of the last step, so both guards read nie during this play. The next play fails both
// guards, so the line is heard once until the flag is set back. Moving the write into the first
// step would make the second guard fail and skip the speech.
cutscene = new RootCutscene(86, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_07rozwidlenie, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(36, DialogType.Event, "WIZ_CheckFlag_Location_==_07rozwidlenie", EventConstant.CheckFlag, "params")), new CheckFlagRequirement(AdventureGame.flag_07rozwidlenie_A_co_to_jest_mowil, AdventureGame.enum_07rozwidlenie_A_co_to_jest_mowil_nie, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1626, DialogType.Event, "WIZ_CheckFlag_07rozwidlenie- A co to jest...  - mowil?_==_nie", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new QueueCutscene(406, true) /*Stop and wait 0_25*/
			.SetDebugData(new CutsceneDebugData(1606, DialogType.Event, "Query: Stop and wait 0_25", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(1785, DialogType.Action, "Query: Stop and wait", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_Location, AdventureGame.enum_Location_07rozwidlenie, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(36, DialogType.Event, "WIZ_CheckFlag_Location_==_07rozwidlenie", EventConstant.CheckFlag, "params")), new CheckFlagRequirement(AdventureGame.flag_07rozwidlenie_A_co_to_jest_mowil, AdventureGame.enum_07rozwidlenie_A_co_to_jest_mowil_nie, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1626, DialogType.Event, "WIZ_CheckFlag_07rozwidlenie- A co to jest...  - mowil?_==_nie", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(1, CutsceneFlags.Default, 1085), /*MIS_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1085), /*MIS_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 1085), /*MIS_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_4", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*MIS_1*/
		}).SetDebugData(new CutsceneDebugData(1456, DialogType.Event, "(D:373) MIS_1_speak", EventConstant.Speak, "params")),
		new SetFlagCutscene(AdventureGame.flag_07rozwidlenie_A_co_to_jest_mowil, AdventureGame.enum_07rozwidlenie_A_co_to_jest_mowil_tak, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1625, DialogType.Event, "WIZ_SetFlag_07rozwidlenie- A co to jest...  - mowil?_=_tak", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(1543, DialogType.Action, "MIS_1", "params")),
	}).SetDebugData(new CutsceneDebugData(86, DialogType.Dialog, "Ojej, a coz to...", "params")); cm.AddCutscene(cutscene);
// Root 406 stops NPC 1 with MisStopCutscene and then waits 0.25 s. It has no requirement and no
// rotation. Root 86 queues it. Compared with root 363, it drops the camera rotation, so NPC 1
// keeps its current facing before the line that follows.
cutscene = new RootCutscene(406, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new MisStopCutscene().SetDebugData(new CutsceneDebugData(1316, DialogType.Event, "Stop Uszat", EventConstant.MisStopCutscene, "params")),
}).SetDebugData(new CutsceneDebugData(1775, DialogType.Action, "Stop Uszat", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 0.25f).SetDebugData(new CutsceneDebugData(1255, DialogType.Event, "Wait 0_25", EventConstant.WaitForSeconds, "params")),
}).SetDebugData(new CutsceneDebugData(1776, DialogType.Action, "Wait 0_25", "params")),
	}).SetDebugData(new CutsceneDebugData(406, DialogType.Dialog, "Stop and wait 0_25", "params")); cm.AddCutscene(cutscene);
// Root 361 queues root 363 and then plays sound 321 for NPC 1. Because the queue is its own
// Blocker step listed first, the preamble comes before the speech step in the list, the same order
// as in root 362.
cutscene = new RootCutscene(361, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(363, true) /*Mow do gracza*/
			.SetDebugData(new CutsceneDebugData(1317, DialogType.Event, "Query: Mow do gracza", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(1428, DialogType.Action, "Query: Mow do gracza", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(1, CutsceneFlags.Default, 321), /*MIS_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 321), /*MIS_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 321), /*MIS_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_4", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*MIS_1*/
		}).SetDebugData(new CutsceneDebugData(662, DialogType.Event, "(D:195) MIS_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(1429, DialogType.Action, "Mapa", "params")),
	}).SetDebugData(new CutsceneDebugData(361, DialogType.Dialog, "Mapa myszki", "params")); cm.AddCutscene(cutscene);
// Root 360 queues root 363 and then plays sound 138 for NPC 1. It has no requirement, so it plays
// regardless of location, like the other roots that open with root 363.
cutscene = new RootCutscene(360, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(363, true) /*Mow do gracza*/
			.SetDebugData(new CutsceneDebugData(1317, DialogType.Event, "Query: Mow do gracza", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(1426, DialogType.Action, "Query: Mow do gracza", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(1, CutsceneFlags.Default, 138), /*MIS_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 138), /*MIS_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 138), /*MIS_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_4", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*MIS_1*/
		}).SetDebugData(new CutsceneDebugData(419, DialogType.Event, "(D:7) MIS_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(1427, DialogType.Action, "Helm", "params")),
	}).SetDebugData(new CutsceneDebugData(360, DialogType.Dialog, "Helm", "params")); cm.AddCutscene(cutscene);
// Root 379 is a single line, sound 106. NPC_Mouth and Item_Animation use actor 27, and a single
// speak state is played rather than blended, the same shape as the actor 25 line in root 37. Its
// outer and inner groups are both built with the short constructor that takes no id or flags.
// Unlike the single-line roots such as 107, its outer step therefore does not pass the Blocker
// flag.
cutscene = new RootCutscene(379, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(null, new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(1, CutsceneFlags.Default, 106), /*MIS_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 106), /*MIS_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 27, 106), /*MIS_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 27, ItemAnimationMode.Play, new ItemAnimationState[] { new ItemAnimationState("speak", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*MIS_1*/
		}).SetDebugData(new CutsceneDebugData(385, DialogType.Event, "(D:52) MIS_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(446, DialogType.Action, "MIS_1  #flags=default#", "params")),
	}).SetDebugData(new CutsceneDebugData(379, DialogType.Dialog, "Ojoj - tu rzeczka...", "params")); cm.AddCutscene(cutscene);
// Root 313 queues root 363 and then plays sound 3 for NPC 1, under debug id 178. Root 367 plays
// the same sound with the same debug id, so both roots share one line's assets.
cutscene = new RootCutscene(313, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(363, true) /*Mow do gracza*/
			.SetDebugData(new CutsceneDebugData(1317, DialogType.Event, "Query: Mow do gracza", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(1432, DialogType.Action, "Query: Mow do gracza", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(1, CutsceneFlags.Default, 3), /*MIS_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 3), /*MIS_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 3), /*MIS_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_4", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*MIS_1*/
		}).SetDebugData(new CutsceneDebugData(178, DialogType.Event, "(D:98) MIS_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(1358, DialogType.Action, "Kamizelka", "params")),
	}).SetDebugData(new CutsceneDebugData(313, DialogType.Dialog, "Kamizelka", "params")); cm.AddCutscene(cutscene);
// Root 314 queues root 363 and then plays sound 29 for NPC 1. Root 2 uses the same sound and debug
// id 233, so this root reuses that line instead of carrying its own.
cutscene = new RootCutscene(314, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(363, true) /*Mow do gracza*/
			.SetDebugData(new CutsceneDebugData(1317, DialogType.Event, "Query: Mow do gracza", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(1433, DialogType.Action, "Query: Mow do gracza", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(1, CutsceneFlags.Default, 29), /*MIS_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 29), /*MIS_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 29), /*MIS_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_4", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*MIS_1*/
		}).SetDebugData(new CutsceneDebugData(233, DialogType.Event, "(D:2) MIS_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(1359, DialogType.Action, "Wioslo", "params")),
	}).SetDebugData(new CutsceneDebugData(314, DialogType.Dialog, "Wioslo", "params")); cm.AddCutscene(cutscene);
// Root 315 queues root 363 and then plays sound 515 for NPC 1. Unlike its neighbours, its speech
// group's debug label names the item instead of a D: reference; the sound id is what selects the
// line.
cutscene = new RootCutscene(315, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(363, true) /*Mow do gracza*/
			.SetDebugData(new CutsceneDebugData(1317, DialogType.Event, "Query: Mow do gracza", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(1418, DialogType.Action, "Query: Mow do gracza", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(1, CutsceneFlags.Default, 515), /*MIS_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 515), /*MIS_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 515), /*MIS_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_4", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*MIS_1*/
		}).SetDebugData(new CutsceneDebugData(174, DialogType.Event, "MIS Speak Koszyk", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(1419, DialogType.Action, "Koszyk", "params")),
	}).SetDebugData(new CutsceneDebugData(315, DialogType.Dialog, "Koszyk", "params")); cm.AddCutscene(cutscene);
// Root 316 queues root 363 and then plays sound 44 for NPC 1. It has no requirement and writes no
// flags, like the other roots that start with root 363.
cutscene = new RootCutscene(316, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(363, true) /*Mow do gracza*/
			.SetDebugData(new CutsceneDebugData(1317, DialogType.Event, "Query: Mow do gracza", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(1420, DialogType.Action, "Query: Mow do gracza", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(1, CutsceneFlags.Default, 44), /*MIS_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 44), /*MIS_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 44), /*MIS_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_4", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*MIS_1*/
		}).SetDebugData(new CutsceneDebugData(251, DialogType.Event, "(D:4) MIS_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(1421, DialogType.Action, "Lornetka", "params")),
	}).SetDebugData(new CutsceneDebugData(316, DialogType.Dialog, "Lornetka", "params")); cm.AddCutscene(cutscene);
// Root 317 queues root 363 and then plays sound 436 for NPC 1, the same sound and debug id that
// root 5 uses after picking up item 76. Root 5 has no preamble, while this root stops NPC 1 first.
cutscene = new RootCutscene(317, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(363, true) /*Mow do gracza*/
			.SetDebugData(new CutsceneDebugData(1317, DialogType.Event, "Query: Mow do gracza", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(1422, DialogType.Action, "Query: Mow do gracza", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(1, CutsceneFlags.Default, 436), /*MIS_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 436), /*MIS_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 436), /*MIS_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_4", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*MIS_1*/
		}).SetDebugData(new CutsceneDebugData(1131, DialogType.Event, "(D:5) MIS_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(1423, DialogType.Action, "Splawik", "params")),
	}).SetDebugData(new CutsceneDebugData(317, DialogType.Dialog, "Splawik", "params")); cm.AddCutscene(cutscene);
// Root 318 queues root 363 and then plays sound 139 for NPC 1. It is the last of the roots built
// on root 363 and follows the same two-step layout: preamble queue, then one speech group.
cutscene = new RootCutscene(318, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new QueueCutscene(363, true) /*Mow do gracza*/
			.SetDebugData(new CutsceneDebugData(1317, DialogType.Event, "Query: Mow do gracza", EventConstant.Query, "params")),
}).SetDebugData(new CutsceneDebugData(1424, DialogType.Action, "Query: Mow do gracza", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(1, CutsceneFlags.Default, 139), /*MIS_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 139), /*MIS_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 139), /*MIS_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_4", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*MIS_1*/
		}).SetDebugData(new CutsceneDebugData(420, DialogType.Event, "(D:6) MIS_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(1425, DialogType.Action, "Kreda", "params")),
	}).SetDebugData(new CutsceneDebugData(318, DialogType.Dialog, "Kreda", "params")); cm.AddCutscene(cutscene);
// Root 367 first sets flag_01intro_Powiedz_informacje_o_mapie to nie, hides item 58 and sets
// flag_01intro_tutorial to zaliczony. After 0.5 s it plays 01_tut_niewidoczna on item 58. Six
// steps guarded by flag_00_Inventory_KAMIZelka equal to 0 follow: walk to KAMIZ_talk, the pickup
// blend, pickup of item 49, a turn to the camera, a 0.25 s wait and sound 3. That flag is set to
// jest_w_inventorach1 only in the last step, so all six guards read the old value; set earlier,
// the remaining steps would be skipped. The last step also hides 58, shows 35 and sets
// flag_00_MAPA_Kropki.
cutscene = new RootCutscene(367, CutsceneFlags.Default, null, new Cutscene[] {
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new SetFlagCutscene(AdventureGame.flag_01intro_Powiedz_informacje_o_mapie, AdventureGame.enum_01intro_Powiedz_informacje_o_mapie_nie, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1331, DialogType.Event, "WIZ_SetFlag_01intro- Powiedz informacje o mapie_=_nie", EventConstant.SetFlag, "params")),
		new Item_SetVisible(58, false)
			.SetDebugData(new CutsceneDebugData(189, DialogType.Event, "WidocznaOff Raczka", EventConstant.ActorVisible, "params")),
		new SetFlagCutscene(AdventureGame.flag_01intro_tutorial, AdventureGame.enum_01intro_tutorial_zaliczony, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(184, DialogType.Event, "WIZ_SetFlag_01intro- tutorial_=_zaliczony", EventConstant.SetFlag, "params")),
		new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 0.5f).SetDebugData(new CutsceneDebugData(1253, DialogType.Event, "Wait 0_5", EventConstant.WaitForSeconds, "params")),
		new Item_Animation(58, ItemAnimationMode.Play | ItemAnimationMode.FireAndForget, new ItemAnimationState[] { new ItemAnimationState("01_tut_niewidoczna", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }).SetDebugData(new CutsceneDebugData(198, DialogType.Event, "Anim -tutorial- strzalka niewidoczna", EventConstant.Animate, "params")),
}).SetDebugData(new CutsceneDebugData(1455, DialogType.Action, "WIZ_SetFlag_01intro- tutorial_=_zaliczony", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Inventory_KAMIZelka, AdventureGame.enum_00_Inventory_KAMIZelka_0, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1347, DialogType.Event, "WIZ_CheckFlag_00 - Inventory KAMIZelka_==_0", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new NPC_MoveTo(-1, CutsceneFlags.Default, 1, "", new NPC_MoveTarget [] { new NPC_MoveTarget("KAMIZ_talk", WalkType.Default), }).SetDebugData(new CutsceneDebugData(1346, DialogType.Event, "WalkTo KAMIZ_talk", EventConstant.WalkTo, "params")),
}).SetDebugData(new CutsceneDebugData(1467, DialogType.Action, "WalkTo KAMIZ_talk", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Inventory_KAMIZelka, AdventureGame.enum_00_Inventory_KAMIZelka_0, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1347, DialogType.Event, "WIZ_CheckFlag_00 - Inventory KAMIZelka_==_0", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new Item_Animation(1, ItemAnimationMode.Blend, new ItemAnimationState[] { new ItemAnimationState("pickup", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }).SetDebugData(new CutsceneDebugData(241, DialogType.Event, "MIS pick - medium", EventConstant.Animate, "params")),
}).SetDebugData(new CutsceneDebugData(1468, DialogType.Action, "MIS pick - medium", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Inventory_KAMIZelka, AdventureGame.enum_00_Inventory_KAMIZelka_0, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1347, DialogType.Event, "WIZ_CheckFlag_00 - Inventory KAMIZelka_==_0", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new Item_Pickup(49)
			.SetDebugData(new CutsceneDebugData(110, DialogType.Event, "Pick KAMIZ", EventConstant.Pickup, "params")),
}).SetDebugData(new CutsceneDebugData(1469, DialogType.Action, "Pick KAMIZ", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Inventory_KAMIZelka, AdventureGame.enum_00_Inventory_KAMIZelka_0, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1347, DialogType.Event, "WIZ_CheckFlag_00 - Inventory KAMIZelka_==_0", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new NPC_MoveTo(1, "/CameraPlane/Main Camera", new NPC_MoveTarget [] {  }).SetDebugData(new CutsceneDebugData(203, DialogType.Event, "MIS obraca sie do kamery (wait:T)", EventConstant.RotateTo, "params")),
}).SetDebugData(new CutsceneDebugData(1470, DialogType.Action, "MIS obraca sie do kamery (wait:T)", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Inventory_KAMIZelka, AdventureGame.enum_00_Inventory_KAMIZelka_0, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1347, DialogType.Event, "WIZ_CheckFlag_00 - Inventory KAMIZelka_==_0", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 0.25f).SetDebugData(new CutsceneDebugData(1255, DialogType.Event, "Wait 0_25", EventConstant.WaitForSeconds, "params")),
}).SetDebugData(new CutsceneDebugData(1471, DialogType.Action, "Wait 0_25", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, new RequirementsCheck(new IRequirement[] { new CheckFlagRequirement(AdventureGame.flag_00_Inventory_KAMIZelka, AdventureGame.enum_00_Inventory_KAMIZelka_0, CheckFlagOperator.Equals).SetDebugData(new CutsceneDebugData(1347, DialogType.Event, "WIZ_CheckFlag_00 - Inventory KAMIZelka_==_0", EventConstant.CheckFlag, "params")), }), new Cutscene[] {
		new GroupCutscene(null, new Cutscene[] {
			new SoundCutscene(1, CutsceneFlags.Default, 3), /*MIS_1*/
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 3), /*MIS_1*/
			new NPC_Mouth(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, 3), /*MIS_1*/
			new Item_Animation(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, 1, Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent, 1, ItemAnimationMode.Blend, new ItemAnimationState[] { new ItemAnimationState("speak_1", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_2", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_3", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),  new ItemAnimationState("speak_4", 0f, -1f, 0.3f, 1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend), }), /*MIS_1*/
		}).SetDebugData(new CutsceneDebugData(178, DialogType.Event, "(D:98) MIS_1_speak", EventConstant.Speak, "params")),
}).SetDebugData(new CutsceneDebugData(1472, DialogType.Action, "(D:98) MIS_1_speak", "params")),
	new GroupCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Blocker, null, new Cutscene[] {
		new Item_SetVisible(58, false)
			.SetDebugData(new CutsceneDebugData(189, DialogType.Event, "WidocznaOff Raczka", EventConstant.ActorVisible, "params")),
		new Item_SetVisible(35, true)
			.SetDebugData(new CutsceneDebugData(190, DialogType.Event, "WidoczneOn przejscie  WYWE1", EventConstant.ActorVisible, "params")),
		new SetFlagCutscene(AdventureGame.flag_00_Inventory_KAMIZelka, AdventureGame.enum_00_Inventory_KAMIZelka_jest_w_inventorach1, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1307, DialogType.Event, "WIZ_SetFlag_00 - Inventory KAMIZelka_=_jest_w_inventorach1", EventConstant.SetFlag, "params")),
		new SetFlagCutscene(AdventureGame.flag_00_MAPA_Kropki, AdventureGame.enum_00_MAPA_Kropki_ciocia_intro_3, SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1383, DialogType.Event, "WIZ_SetFlag_00 - MAPA-Kropki_=_ciocia + intro  3", EventConstant.SetFlag, "params")),
}).SetDebugData(new CutsceneDebugData(1475, DialogType.Action, "WidoczneOn przejscie  WYWE1", "params")),
	}).SetDebugData(new CutsceneDebugData(367, DialogType.Dialog, "Skip tutorial", "params")); cm.AddCutscene(cutscene);
	}
}
