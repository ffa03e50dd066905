/*
 * Event type codes, with Unknown as -1; a member without a number takes the previous value plus
 * one, so Query is 2, and inserting a line shifts the implicit codes after it.
 */
using UnityEngine;

public enum EventConstant
{
	Unknown = -1,
	Speak = 1,
	Query,
	CheckFlag,
	SetFlag,
	Animate,
	
	ChangeScene = 7,
	ActorActive,
	ActorVisible,
	Pickup,
	Drop,
	
	ChangeActorState,
	ChangeSkin,
	PreloadActor,
	RunCutscene,
	PlaySound,
	
	DefaultIdle,
	SaveGame,
	EndGame,
	ChangeObjectVolume,
	RandomValue,
	
	SelectMoveArea,
	Teleport,
	MouseBlock,
	Fade,
	RotateTo,
	
	WalkTo,
	WaitForSeconds,
	LookAt,
	InvokeMethod,
	InvokeCoroutine,
	
	/// <summary>
	/// 33 follows InvokeCoroutine (31), which leaves 32 unused.
	/// </summary>
	ActorLookAt = 33,
	Speak_2NPC,
	WaitForNode,
	Assign,
	StopAnimation = 38,
	
	SetFrame,
	AttachWalkArea,
	SetWalkLayer,
	SetObjectLayer,
	EnterScene,
	
	PlayAnimation = 45,
	Blocker,
	EnableFastForward,
	PermutateFlags,
	Zoom_Kamera,
	
	ExitScene = 51,
	Switch = 50,
	MisStopCutscene = 52,
	RunMinigame,
	ObjectMeshVisible,

	PlayEnterStage,

	RunLesson = 999,

	RequirementLogicalOperator = 10000,
}
