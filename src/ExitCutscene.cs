using UnityEngine;

/// <summary>
/// Cutscene that moves the hero to a marked point and detaches the current room and plays the exit dialog
/// </summary>
public class ExitCutscene : Cutscene
{
	/// <summary>
	/// ID of the npc to move
	/// </summary>
	protected int npcId;

	/// <summary>
	/// not used
	/// </summary>
	protected string point;
	
	/// <summary>
	/// not used
	/// </summary>
	protected string walkMesh;
	
	/// <summary>
	/// not used
	/// </summary>
	protected MoveTarget movePath;
	
	/// <summary>
	/// reference to the npc to move
	/// </summary>
	protected AdventureNPC npc;

	/// <summary>
	/// ID of the dialog to play when detaching the current room
	/// </summary>
	protected int dialogId;
	
	///<summary>
	/// Direction the npc being rotated after reached the given position
	///</summary>
	protected Vector3 rotObj;
	
	/// <summary>
	/// Name of the position where the npc will be moved to
	/// </summary>
	public string posName;
	
	/// <summary>
	/// Specifies how the npc will walk
	/// </summary>
	public WalkType walkType;
	
	///<summary>
	/// checks if next point isn't navigation mesh border
	///</summary>
	private NavMeshHit hit;
	
	///<summary>
	/// not used
	///</summary>
	private float dist;
	
	///<summary>
	/// create the cutscene
	///</summary>
	///<param name="npcId">npc to be moved</param>
	///<param name="posName">name of the position marker</param>
	///<param name="walkType">how npc will move</param>
	///<param name="dialogId">dialog to play after reached exit</param>
	public ExitCutscene(int npcId, string posName, WalkType walkType, int dialogId) : this(IgnoreCutsceneId, CutsceneFlags.Blocker, npcId, posName, walkType, dialogId)
	{
	}

	///<summary>
	/// create the cutscene
	///</summary>
	///<param name="id">unique id of the cutscene</param>
	///<param name="flags">cutscene behavior flags</param>
	///<param name="npcId">npc to be moved</param>
	///<param name="posName">name of the position marker</param>
	///<param name="walkType">how npc will move</param>
	///<param name="dialogId">dialog to play after reached exit</param>
	public ExitCutscene(int id, CutsceneFlags flags, int npcId, string posName, WalkType walkType, int dialogId) : this(id, flags, IgnoreCutsceneId, IgonreCustomEvent, IgnoreCutsceneId, IgonreCustomEvent, npcId, posName, walkType, dialogId)
	{
	}

	protected int rotTargetId = -1;
	private int frame = 4;
	
	///<summary>
	/// create the cutscene
	///</summary>
	///<param name="id">unique id of the cutscene</param>
	///<param name="flags">cutscene behavior flags</param>
	///<param name="syncId">other cutscene id that should be finished before this one may start (usually cursorclick)</param>
	///<param name="syncCustom">not used in this cutscene type</param>
	///<param name="rlsId">other cutscene id that is released when this cutscene is finished</param>
	///<param name="rlsCustom">not used in this cutscene type</param>
	///<param name="npcId">npc to be moved</param>
	///<param name="posName">name of the position marker</param>
	///<param name="walkType">how npc will move</param>
	///<param name="dialogId">dialog to play after reached exit</param>
	public ExitCutscene(int id, CutsceneFlags flags, int syncId, int syncCustom, int rlsId, int rlsCustom, int npcId, string posName, WalkType walkType, int dialogId) : base(id, flags, syncId, syncCustom, rlsId, rlsCustom)
	{
		this.npcId = npcId;
		this.posName = posName;
		this.walkType = walkType;
		this.dialogId = dialogId;
	}
	
	public override void Start()
	{
		base.Start();
		// The NPC is looked up only on the first start and reused on replay.
		if(npc == null)
		{	
			npc = AdventureManager.Instance.FindItem<AdventureNPC>(npcId);
			if(npc == null)
			{
				if(Debugger.DebugLog)
					Debug.LogWarning("[NPC_MoveTo] npc " + npcId + " cannot be found");
				
				IsPlaying = false;
				return;
			}
		}

		movePath = new MoveTarget();

		// posName must name a scene object; Find returns null otherwise and the next line throws.
		GameObject posObj = GameObject.Find(posName);
		movePath.pos = posObj.transform.position;
		rotObj = posObj.transform.eulerAngles;
		
		npc.isDoubleClick = Root.IsDoubleClick;	
		// Double-clicking the exit can change the walk type, for example to a faster walk.
		movePath.walkType = AdventureManager.Instance.GetEffectiveWalkType(walkType, npc.isDoubleClick);
		
		npc.MoveTo(movePath.pos, rotObj, movePath.walkType);
		
		//Smallest number of NAV loops to hit and activate trigger
		frame = 5;
		
		IsPlaying = true;
	}

	public override bool Update()
	{
		// check navmesh for trigger
		if(frame > 0)
		{
			frame--;
		}
		if(frame == 0)
		{
			// Reads which navmesh area the agent is on at its current position.
			npc.navAgent.SamplePathPosition (-1, 0.0f, out hit);
			
			// 64 is the area mask bit that marks the exit; reaching it detaches the room and ends
			// this cutscene.
			if (hit.mask == 64)
			{
				//if navmeshagent is at exit
				AdventureManager.Instance.CurrentScene.OnDetach();
				AdventureManager.Instance.CurrentScene.adventureUI.HideAdventureUI();
				RunExitDialog();
				
				return false;
			}
		}
		
		return IsPlaying;
	}
	
	// A little hack against specific bugs
	private void RunExitDialog()
	{
		IsPlaying = false;

		// A sped-up game (time scale above 2) is remembered as fast travel and reset to normal
		// speed before the exit dialog starts.
		if(Time.timeScale > 2.0f)
		{
			AdventureManager.Instance.fastTravel = true;
			Time.timeScale = 1.0f;
		}
		else
		{
			AdventureManager.Instance.fastTravel = false;
		}
		// Plays the exit dialog only if its requirements pass.
		CutsceneManager.Instance.PlayCutsceneCheck(dialogId);
	}
	
	public override void FinalizeCutscene()
	{
		IsPlaying = false;
		base.FinalizeCutscene();
		if(npc == null)
		{
			return;
		}
	}
}
