/*
 * Builds nine cutscene trees for one scene and registers them, one after another, with the
 * cutscene manager's shared instance when CreateDialogs is called. Each tree is a RootCutscene
 * holding one or more GroupCutscene steps flagged as blockers, whose leaves set game flags, fade,
 * change location, wait, save, or play a spoken line made of sound, subtitle, mouth and animation
 * nodes. Every node is tagged by a chained SetDebugData call, whose result is passed straight into
 * the parent constructor or assigned as the root. The only state involved is the manager instance
 * and one local that holds each root between construction and registration.
 */
using UnityEngine;
using System;

/// <summary>
/// Holds no fields; its only work is the static CreateDialogs, so callers never need an instance.
/// </summary>
public class scene__005rownanie_26 
{
	/// <summary>
	/// Empty constructor; nothing here has to run before CreateDialogs.
	/// </summary>
	public scene__005rownanie_26()
	{
	}
	
	/// <summary>
	/// Constructs each root bottom-up in one nested expression, then hands it to the manager before
	/// the next is built. The ids used are 251, 246, 247, 299, 172, 218, 242, 243 and 244, each
	/// appearing once. Calling this twice would pass the manager a second set of roots with the
	/// same ids; what the manager does then is decided by AddCutscene, not here.
	/// </summary>
	public static void CreateDialogs()
	{
		// Fetched once and reused for all nine AddCutscene calls, so every tree built below lands
		// in the same manager.
		CutsceneManager CTM = CutsceneManager.Instance;
		// Reassigned before each AddCutscene call, so the null start value is never registered;
		// every tree below fully replaces the previous one in this local.
		RootCutscene CD = null;
		
		
		// Root 251 holds a single blocker group with one leaf that assigns the easy value to the
		// difficulty flag. The id given to RootCutscene and the id in its Dialog debug data are
		// both 251; keep them equal when renumbering, as every root here does.
		CD = new RootCutscene(251, CutsceneFlags.Default, null      
			, new GroupCutscene(Cutscene.IgnoreCutsceneId,CutsceneFlags.Blocker,null      , //GR:1005-0
			new SetFlagCutscene(AdventureGame.flag_Difficulty,AdventureGame.enum_Difficulty_Easy,SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(1238,DialogType.Event,"WIZ_SetFlag_Difficulty_=_Easy",EventConstant.SetFlag,"params")))// 0
			.SetDebugData(new CutsceneDebugData(1005,DialogType.Action,"000 - Neutralny dialog: 251","params")))
			.SetDebugData(new CutsceneDebugData(251,DialogType.Dialog,"000 - Neutralny dialog: 251","params"));
		// Registration happens right after construction, before CD is overwritten by the next
		// tree.
		CTM.AddCutscene(CD);
	
		
		// Root 246 has two groups in order: the first assigns the success value to the equation
		// flag and fades out, the second changes location to 18. In the first group the flag is
		// assigned before the fade leaf is listed.
		CD = new RootCutscene(246, CutsceneFlags.Default, null      
			, new GroupCutscene(Cutscene.IgnoreCutsceneId,CutsceneFlags.Blocker,null      , //GR:957-0
			new SetFlagCutscene(AdventureGame.flag_00_MG_rownanie,AdventureGame.enum_00_MG_rownanie_sukces,SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(680,DialogType.Event,"WIZ_SetFlag_00 - MG rownanie_=_sukces",EventConstant.SetFlag,"params")), // 0 SetFlag(flag_00_MG_rownanie,enum_00_MG_rownanie_sukces,Assign);
			new FadeCutscene(Fade.FadeOut).SetDebugData(new CutsceneDebugData(20,DialogType.Event,"Fade wyjscie",EventConstant.Fade,"params")))// 1 Fade(FadeOut);
			.SetDebugData(new CutsceneDebugData(957,DialogType.Action,"SetFlag_00 - MG rownanie_=_sukces","params")) // 2
			, new GroupCutscene(Cutscene.IgnoreCutsceneId,CutsceneFlags.Blocker,null      , //GR:954-0
			new SetLocationCutscene(18).SetDebugData(new CutsceneDebugData(69,DialogType.Event,"Change Scene 18",EventConstant.ChangeScene,"params")))// 0 ChangeScene(18);
			.SetDebugData(new CutsceneDebugData(954,DialogType.Action,"Change Scene 18","params")))
			.SetDebugData(new CutsceneDebugData(246,DialogType.Dialog,"Sukces MG dialog","params"));
		// Registers the success tree.
		CTM.AddCutscene(CD);
	
		
		// Root 247 mirrors 246 with the fail1 value, but lists the fade before the flag
		// assignment, the reverse of 246. Its second group, like 246's, changes location to 18, so
		// both outcomes lead to the same location.
		CD = new RootCutscene(247, CutsceneFlags.Default, null      
			, new GroupCutscene(Cutscene.IgnoreCutsceneId,CutsceneFlags.Blocker,null      , //GR:956-0
			new FadeCutscene(Fade.FadeOut).SetDebugData(new CutsceneDebugData(20,DialogType.Event,"Fade wyjscie",EventConstant.Fade,"params")), // 0 Fade(FadeOut);
			new SetFlagCutscene(AdventureGame.flag_00_MG_rownanie,AdventureGame.enum_00_MG_rownanie_fail1,SetFlagOperator.Assign).SetDebugData(new CutsceneDebugData(878,DialogType.Event,"WIZ_SetFlag_00 - MG rownanie_=_fail1",EventConstant.SetFlag,"params")))// 1
			.SetDebugData(new CutsceneDebugData(956,DialogType.Action,"SetFlag_00 - MG rownanie_=_fail","params")) // 2
			, new GroupCutscene(Cutscene.IgnoreCutsceneId,CutsceneFlags.Blocker,null      , //GR:955-0
			new SetLocationCutscene(18).SetDebugData(new CutsceneDebugData(69,DialogType.Event,"Change Scene 18",EventConstant.ChangeScene,"params")))// 0 ChangeScene(18);
			.SetDebugData(new CutsceneDebugData(955,DialogType.Action,"Change Scene 18","params")))
			.SetDebugData(new CutsceneDebugData(247,DialogType.Dialog,"Fail MG dialog","params"));
		// Registers the fail tree.
		CTM.AddCutscene(CD);
	
		
		// Root 299 contains one blocker group with a single WaitCutscene whose last argument is 2;
		// its debug label reads as two seconds.
		CD = new RootCutscene(299, CutsceneFlags.Default, null      
			, new GroupCutscene(Cutscene.IgnoreCutsceneId,CutsceneFlags.Blocker,null      , //GR:1271-0
			new WaitCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default,2)// 0 Wait(2);
			.SetDebugData(new CutsceneDebugData(78,DialogType.Event,"Wait 2s",EventConstant.WaitForSeconds,"params")))// 0
			.SetDebugData(new CutsceneDebugData(1271,DialogType.Action,"Wait 2s","params"))// 1
			).SetDebugData(new CutsceneDebugData(299,DialogType.Dialog,"Wait","params"));
		// Registers the wait tree.
		CTM.AddCutscene(CD);
	
		
		// Root 172 contains one group with a SaveCutscene given the string "false"; how that
		// string is read is up to SaveCutscene.
		CD = new RootCutscene(172, CutsceneFlags.Default, null      
			, new GroupCutscene(Cutscene.IgnoreCutsceneId,CutsceneFlags.Blocker,null      , //GR:787-0
			new SaveCutscene("false").SetDebugData(new CutsceneDebugData(1,DialogType.Event,"Save game",EventConstant.SaveGame,"params")))// 0 Save("false");
			.SetDebugData(new CutsceneDebugData(787,DialogType.Action,"Save game","params")))
			.SetDebugData(new CutsceneDebugData(172,DialogType.Dialog,"Skip dialog - przejscie do menu","params"));
		// Registers the save tree.
		CTM.AddCutscene(CD);
	
		
		// Root 218 plays three spoken lines, each in its own blocker group wrapping an inner group
		// without an id argument. Inside a line, the sound gets its own id (1, 2, 3) as first
		// argument, and the subtitle, mouth and animation nodes pass that same number as their
		// third argument, with the same final number (527, 537, 1158) on all four. Changing one of
		// these numbers means changing it on all four nodes. The third line differs: it passes 25
		// instead of 12 and uses Play with one "speak" state, where the first two use Blend |
		// Random over three "speak_sit" states.
		CD = new RootCutscene(218, CutsceneFlags.Default, null      
			, new GroupCutscene(Cutscene.IgnoreCutsceneId,CutsceneFlags.Blocker,null      , //GR:1459-0
			new GroupCutscene(null, //GR:1338-0
			new SoundCutscene(1, CutsceneFlags.Default,527), // 0 Sound(1, 527);
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default,1,Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent,527), // 1 Subtitle(1, 527);
			new NPC_Mouth(Cutscene.IgnoreCutsceneId,CutsceneFlags.Default,1,Cutscene.IgonreCustomEvent,Cutscene.IgnoreCutsceneId,Cutscene.IgonreCustomEvent,12,527),// 2 NPC_Mouth(1, 12, 527);
			new Item_Animation(Cutscene.IgnoreCutsceneId,CutsceneFlags.Default,1,Cutscene.IgonreCustomEvent,Cutscene.IgnoreCutsceneId,Cutscene.IgonreCustomEvent,12,ItemAnimationMode.Blend | ItemAnimationMode.Random,new ItemAnimationState("speak_sit_1",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),new ItemAnimationState("speak_sit_2",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),new ItemAnimationState("speak_sit_3",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend)))// 3 Item_Animation(1, 12, Blend | Random,[],[],[]);
			.SetDebugData(new CutsceneDebugData(1338,DialogType.Event,"(D:218) MYSZ_1_speak",EventConstant.Speak,"params")))// 0
			.SetDebugData(new CutsceneDebugData(1459,DialogType.Action,"MYSZ_1","params")), // 0
			new GroupCutscene(Cutscene.IgnoreCutsceneId,CutsceneFlags.Blocker,null      , //GR:1479-0
			new GroupCutscene(null, //GR:1355-0
			new SoundCutscene(2, CutsceneFlags.Default,537), // 0 Sound(2, 537);
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default,2,Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent,537), // 1 Subtitle(2, 537);
			new NPC_Mouth(Cutscene.IgnoreCutsceneId,CutsceneFlags.Default,2,Cutscene.IgonreCustomEvent,Cutscene.IgnoreCutsceneId,Cutscene.IgonreCustomEvent,12,537),// 2 NPC_Mouth(2, 12, 537);
			new Item_Animation(Cutscene.IgnoreCutsceneId,CutsceneFlags.Default,2,Cutscene.IgonreCustomEvent,Cutscene.IgnoreCutsceneId,Cutscene.IgonreCustomEvent,12,ItemAnimationMode.Blend | ItemAnimationMode.Random,new ItemAnimationState("speak_sit_1",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),new ItemAnimationState("speak_sit_2",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),new ItemAnimationState("speak_sit_3",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend)))// 3 Item_Animation(2, 12, Blend | Random,[],[],[]);
			.SetDebugData(new CutsceneDebugData(1355,DialogType.Event,"(D:218) MYSZ_1_speak",EventConstant.Speak,"params")))// 0
			.SetDebugData(new CutsceneDebugData(1479,DialogType.Action,"MYSZ_1","params")), // 1
			new GroupCutscene(Cutscene.IgnoreCutsceneId,CutsceneFlags.Blocker,null      , //GR:1757-0
			new GroupCutscene(null, //GR:1592-0
			new SoundCutscene(3, CutsceneFlags.Default,1158), // 0 Sound(3, 1158);
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default,3,Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent,1158), // 1 Subtitle(3, 1158);
			new NPC_Mouth(Cutscene.IgnoreCutsceneId,CutsceneFlags.Default,3,Cutscene.IgonreCustomEvent,Cutscene.IgnoreCutsceneId,Cutscene.IgonreCustomEvent,25,1158),// 2 NPC_Mouth(3, 25, 1158);
			new Item_Animation(Cutscene.IgnoreCutsceneId,CutsceneFlags.Default,3,Cutscene.IgonreCustomEvent,Cutscene.IgnoreCutsceneId,Cutscene.IgonreCustomEvent,25,ItemAnimationMode.Play,new ItemAnimationState("speak",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend)))// 3 Item_Animation(3, 25, Play,[],[],[]);
			.SetDebugData(new CutsceneDebugData(1592,DialogType.Event,"(D:218) Lektor_1_speak",EventConstant.Speak,"params")))// 0
			.SetDebugData(new CutsceneDebugData(1757,DialogType.Action,"Lektor_1","params"))) // 1
			.SetDebugData(new CutsceneDebugData(218,DialogType.Dialog,"Intro i Replay MG rownanie","params"));
		// Registers the three-line tree 218.
		CTM.AddCutscene(CD);
	
		
		// Root 242 follows the same three-line pattern with sound ids 1 to 3 and final numbers
		// 528, 529 and 530, all with 12 and Blend | Random over the states "speak_1" to "speak_3".
		// Ids 1 to 3 recur across roots 218, 242, 243 and 244, so within this method they are
		// distinct only inside one root.
		CD = new RootCutscene(242, CutsceneFlags.Default, null      
			, new GroupCutscene(Cutscene.IgnoreCutsceneId,CutsceneFlags.Blocker,null      , //GR:1460-0
			new GroupCutscene(null, //GR:1339-0
			new SoundCutscene(1, CutsceneFlags.Default,528), // 0 Sound(1, 528);
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default,1,Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent,528), // 1 Subtitle(1, 528);
			new NPC_Mouth(Cutscene.IgnoreCutsceneId,CutsceneFlags.Default,1,Cutscene.IgonreCustomEvent,Cutscene.IgnoreCutsceneId,Cutscene.IgonreCustomEvent,12,528),// 2 NPC_Mouth(1, 12, 528);
			new Item_Animation(Cutscene.IgnoreCutsceneId,CutsceneFlags.Default,1,Cutscene.IgonreCustomEvent,Cutscene.IgnoreCutsceneId,Cutscene.IgonreCustomEvent,12,ItemAnimationMode.Blend | ItemAnimationMode.Random,new ItemAnimationState("speak_1",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),new ItemAnimationState("speak_2",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),new ItemAnimationState("speak_3",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend)))// 3 Item_Animation(1, 12, Blend | Random,[],[],[]);
			.SetDebugData(new CutsceneDebugData(1339,DialogType.Event,"(D:242) MYSZ_1_speak",EventConstant.Speak,"params")))// 0
			.SetDebugData(new CutsceneDebugData(1460,DialogType.Action,"MYSZ_1","params")), // 0
			new GroupCutscene(Cutscene.IgnoreCutsceneId,CutsceneFlags.Blocker,null      , //GR:1461-0
			new GroupCutscene(null, //GR:1340-0
			new SoundCutscene(2, CutsceneFlags.Default,529), // 0 Sound(2, 529);
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default,2,Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent,529), // 1 Subtitle(2, 529);
			new NPC_Mouth(Cutscene.IgnoreCutsceneId,CutsceneFlags.Default,2,Cutscene.IgonreCustomEvent,Cutscene.IgnoreCutsceneId,Cutscene.IgonreCustomEvent,12,529),// 2 NPC_Mouth(2, 12, 529);
			new Item_Animation(Cutscene.IgnoreCutsceneId,CutsceneFlags.Default,2,Cutscene.IgonreCustomEvent,Cutscene.IgnoreCutsceneId,Cutscene.IgonreCustomEvent,12,ItemAnimationMode.Blend | ItemAnimationMode.Random,new ItemAnimationState("speak_1",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),new ItemAnimationState("speak_2",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),new ItemAnimationState("speak_3",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend)))// 3 Item_Animation(2, 12, Blend | Random,[],[],[]);
			.SetDebugData(new CutsceneDebugData(1340,DialogType.Event,"(D:242) MYSZ_1_speak",EventConstant.Speak,"params")))// 0
			.SetDebugData(new CutsceneDebugData(1461,DialogType.Action,"MYSZ_1","params")), // 1
			new GroupCutscene(Cutscene.IgnoreCutsceneId,CutsceneFlags.Blocker,null      , //GR:1462-0
			new GroupCutscene(null, //GR:1341-0
			new SoundCutscene(3, CutsceneFlags.Default,530), // 0 Sound(3, 530);
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default,3,Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent,530), // 1 Subtitle(3, 530);
			new NPC_Mouth(Cutscene.IgnoreCutsceneId,CutsceneFlags.Default,3,Cutscene.IgonreCustomEvent,Cutscene.IgnoreCutsceneId,Cutscene.IgonreCustomEvent,12,530),// 2 NPC_Mouth(3, 12, 530);
			new Item_Animation(Cutscene.IgnoreCutsceneId,CutsceneFlags.Default,3,Cutscene.IgonreCustomEvent,Cutscene.IgnoreCutsceneId,Cutscene.IgonreCustomEvent,12,ItemAnimationMode.Blend | ItemAnimationMode.Random,new ItemAnimationState("speak_1",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),new ItemAnimationState("speak_2",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),new ItemAnimationState("speak_3",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend)))// 3 Item_Animation(3, 12, Blend | Random,[],[],[]);
			.SetDebugData(new CutsceneDebugData(1341,DialogType.Event,"(D:242) MYSZ_1_speak",EventConstant.Speak,"params")))// 0
			.SetDebugData(new CutsceneDebugData(1462,DialogType.Action,"MYSZ_1","params"))) // 2
			.SetDebugData(new CutsceneDebugData(242,DialogType.Dialog,"Random na dobra odpowiedz","params"));
		// Registers tree 242.
		CTM.AddCutscene(CD);
	
		
		// Root 243 repeats the structure of 242, changing only the final numbers to 531, 532 and
		// 533 and the debug ids; the nested groups and animation states are the same.
		CD = new RootCutscene(243, CutsceneFlags.Default, null      
			, new GroupCutscene(Cutscene.IgnoreCutsceneId,CutsceneFlags.Blocker,null      , //GR:1463-0
			new GroupCutscene(null, //GR:1342-0
			new SoundCutscene(1, CutsceneFlags.Default,531), // 0 Sound(1, 531);
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default,1,Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent,531), // 1 Subtitle(1, 531);
			new NPC_Mouth(Cutscene.IgnoreCutsceneId,CutsceneFlags.Default,1,Cutscene.IgonreCustomEvent,Cutscene.IgnoreCutsceneId,Cutscene.IgonreCustomEvent,12,531),// 2 NPC_Mouth(1, 12, 531);
			new Item_Animation(Cutscene.IgnoreCutsceneId,CutsceneFlags.Default,1,Cutscene.IgonreCustomEvent,Cutscene.IgnoreCutsceneId,Cutscene.IgonreCustomEvent,12,ItemAnimationMode.Blend | ItemAnimationMode.Random,new ItemAnimationState("speak_1",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),new ItemAnimationState("speak_2",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),new ItemAnimationState("speak_3",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend)))// 3 Item_Animation(1, 12, Blend | Random,[],[],[]);
			.SetDebugData(new CutsceneDebugData(1342,DialogType.Event,"(D:243) MYSZ_1_speak",EventConstant.Speak,"params")))// 0
			.SetDebugData(new CutsceneDebugData(1463,DialogType.Action,"MYSZ_1","params")), // 0
			new GroupCutscene(Cutscene.IgnoreCutsceneId,CutsceneFlags.Blocker,null      , //GR:1464-0
			new GroupCutscene(null, //GR:1343-0
			new SoundCutscene(2, CutsceneFlags.Default,532), // 0 Sound(2, 532);
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default,2,Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent,532), // 1 Subtitle(2, 532);
			new NPC_Mouth(Cutscene.IgnoreCutsceneId,CutsceneFlags.Default,2,Cutscene.IgonreCustomEvent,Cutscene.IgnoreCutsceneId,Cutscene.IgonreCustomEvent,12,532),// 2 NPC_Mouth(2, 12, 532);
			new Item_Animation(Cutscene.IgnoreCutsceneId,CutsceneFlags.Default,2,Cutscene.IgonreCustomEvent,Cutscene.IgnoreCutsceneId,Cutscene.IgonreCustomEvent,12,ItemAnimationMode.Blend | ItemAnimationMode.Random,new ItemAnimationState("speak_1",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),new ItemAnimationState("speak_2",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),new ItemAnimationState("speak_3",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend)))// 3 Item_Animation(2, 12, Blend | Random,[],[],[]);
			.SetDebugData(new CutsceneDebugData(1343,DialogType.Event,"(D:243) MYSZ_1_speak",EventConstant.Speak,"params")))// 0
			.SetDebugData(new CutsceneDebugData(1464,DialogType.Action,"MYSZ_1","params")), // 1
			new GroupCutscene(Cutscene.IgnoreCutsceneId,CutsceneFlags.Blocker,null      , //GR:1465-0
			new GroupCutscene(null, //GR:1344-0
			new SoundCutscene(3, CutsceneFlags.Default,533), // 0 Sound(3, 533);
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default,3,Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent,533), // 1 Subtitle(3, 533);
			new NPC_Mouth(Cutscene.IgnoreCutsceneId,CutsceneFlags.Default,3,Cutscene.IgonreCustomEvent,Cutscene.IgnoreCutsceneId,Cutscene.IgonreCustomEvent,12,533),// 2 NPC_Mouth(3, 12, 533);
			new Item_Animation(Cutscene.IgnoreCutsceneId,CutsceneFlags.Default,3,Cutscene.IgonreCustomEvent,Cutscene.IgnoreCutsceneId,Cutscene.IgonreCustomEvent,12,ItemAnimationMode.Blend | ItemAnimationMode.Random,new ItemAnimationState("speak_1",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),new ItemAnimationState("speak_2",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),new ItemAnimationState("speak_3",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend)))// 3 Item_Animation(3, 12, Blend | Random,[],[],[]);
			.SetDebugData(new CutsceneDebugData(1344,DialogType.Event,"(D:243) MYSZ_1_speak",EventConstant.Speak,"params")))// 0
			.SetDebugData(new CutsceneDebugData(1465,DialogType.Action,"MYSZ_1","params"))) // 2
			.SetDebugData(new CutsceneDebugData(243,DialogType.Dialog,"Random na zla odpowiedz","params"));
		// Registers tree 243.
		CTM.AddCutscene(CD);
	
		
		// Root 244 has a single spoken line: sound id 1 with final number 534, using 12 and Blend
		// | Random over "speak_1" to "speak_3", so it carries one blocker group where 242 and 243
		// carry three.
		CD = new RootCutscene(244, CutsceneFlags.Default, null      
			, new GroupCutscene(Cutscene.IgnoreCutsceneId,CutsceneFlags.Blocker,null      , //GR:1466-0
			new GroupCutscene(null, //GR:1345-0
			new SoundCutscene(1, CutsceneFlags.Default,534), // 0 Sound(1, 534);
			new SubtitleCutscene(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default,1,Cutscene.IgonreCustomEvent, Cutscene.IgnoreCutsceneId, Cutscene.IgonreCustomEvent,534), // 1 Subtitle(1, 534);
			new NPC_Mouth(Cutscene.IgnoreCutsceneId,CutsceneFlags.Default,1,Cutscene.IgonreCustomEvent,Cutscene.IgnoreCutsceneId,Cutscene.IgonreCustomEvent,12,534),// 2 NPC_Mouth(1, 12, 534);
			new Item_Animation(Cutscene.IgnoreCutsceneId,CutsceneFlags.Default,1,Cutscene.IgonreCustomEvent,Cutscene.IgnoreCutsceneId,Cutscene.IgonreCustomEvent,12,ItemAnimationMode.Blend | ItemAnimationMode.Random,new ItemAnimationState("speak_1",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),new ItemAnimationState("speak_2",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend),new ItemAnimationState("speak_3",0f,-1f,0.3f,1f,1f,false,WrapMode.Default,false,AnimationBlendMode.Blend)))// 3 Item_Animation(1, 12, Blend | Random,[],[],[]);
			.SetDebugData(new CutsceneDebugData(1345,DialogType.Event,"(D:244) MYSZ_1_speak",EventConstant.Speak,"params")))// 0
			.SetDebugData(new CutsceneDebugData(1466,DialogType.Action,"MYSZ_1","params"))) // 0
			.SetDebugData(new CutsceneDebugData(244,DialogType.Dialog,"Po_3_zlej_odpowiedzi_pod_raz","params"));
		// Last registration; after it the manager has received all nine trees, and CD is not read
		// again.
		CTM.AddCutscene(CD);
	}
}
