using UnityEngine;

/// <summary>
/// Cutscene that walks an npc through marked points and then turns it toward a named object; with
/// no points it only turns. It plays until the npc has arrived and turned
/// </summary>
public class NPC_MoveTo : Cutscene
{
	/// <summary>
	/// ID of the npc to move
	/// </summary>
	protected int npcId;

	/// <summary>
	/// Name of the object the npc turns toward at the end; an object that cannot be found means no
	/// turn
	/// </summary>
	public string rotateToName;

	/// <summary>
	/// Named points the npc walks through
	/// </summary>
	public NPC_MoveTarget[] targets;

	/// <summary>
	/// reference to the npc to move
	/// </summary>
	protected AdventureNPC npc;

	/// <summary>
	/// Is the npc walking a path (rather than only turning)
	/// </summary>
	protected bool walkPath;

	/// <summary>
	/// Is the arrival handler attached
	/// </summary>
	protected bool reachedAttached;

	///<summary>
	/// create the cutscene
	///</summary>
	///<param name="npcId">npc to be moved</param>
	///<param name="rotateToName">name of the object to turn toward</param>
	///<param name="targets">points to walk through</param>
	public NPC_MoveTo(int npcId, string rotateToName, params NPC_MoveTarget[] targets) : this(IgnoreCutsceneId, CutsceneFlags.Default, npcId, rotateToName, targets)
	{
	}

	///<summary>
	/// create the cutscene
	///</summary>
	///<param name="id">unique id of the cutscene</param>
	///<param name="flags">cutscene behavior flags</param>
	///<param name="npcId">npc to be moved</param>
	///<param name="rotateToName">name of the object to turn toward</param>
	///<param name="targets">points to walk through</param>
	public NPC_MoveTo(int id, CutsceneFlags flags, int npcId, string rotateToName, params NPC_MoveTarget[] targets) : base(id, flags)
	{
		this.npcId = npcId;
		this.rotateToName = rotateToName;
		this.targets = targets;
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

		// Vector3.zero is the npc's "no turn" value.
		Vector3 rotTo = Vector3.zero;
		if(!string.IsNullOrEmpty(rotateToName))
		{
			GameObject rotObj = GameObject.Find(rotateToName);
			if(rotObj != null)
			{
				rotTo = rotObj.transform.position;
			}
			else if(Debugger.DebugLog)
			{
				Debug.Log("[NPC_MoveTo] no object " + rotateToName + " to turn toward");
			}
		}

		npc.isDoubleClick = Root.IsDoubleClick;

		MoveTarget[] path = new MoveTarget[targets.Length];
		int count = 0;
		WalkType walkType = AdventureManager.Instance.GetEffectiveWalkType(WalkType.Default, npc.isDoubleClick);
		// walkPath stays false when every point is within the npc's "already in place" distance.
		walkPath = false;
		for(int i = 0; i < targets.Length; i++)
		{
			GameObject posObj = GameObject.Find(targets[i].targetName);
			if(posObj == null)
			{
				if(Debugger.DebugLog)
					Debug.LogWarning("[NPC_MoveTo] point " + targets[i].targetName + " cannot be found");
				continue;
			}
			path[count].pos = posObj.transform.position;
			path[count].walkType = AdventureManager.Instance.GetEffectiveWalkType(targets[i].walkType, npc.isDoubleClick);
			walkType = path[count].walkType;
			if((npc.transform.position - path[count].pos).sqrMagnitude >= AdventureNPC.minSqrDistance)
			{
				walkPath = true;
			}
			count++;
		}

		if(!walkPath && rotTo == Vector3.zero)
		{
			// Nowhere to walk and nothing to turn toward.
			IsPlaying = false;
			return;
		}

		npc.DestinationReached += new OnDestinationReachedEventHandler(npc_DestinationReached);
		reachedAttached = true;
		IsPlaying = true;

		if(walkPath)
		{
			System.Array.Resize(ref path, count);
			npc.SetPath(path, rotTo);
		}
		else
		{
			// Turning on the spot also ends with DestinationReached.
			npc.RotateTo(rotTo, walkType);
		}
	}

	void npc_DestinationReached(AdventureNPC npc)
	{
		if(Debugger.CutsceneDebugLog)
			Debug.Log("[NPC_MoveTo] npc " + npcId + " reached destination");

		DetachReached();
		IsPlaying = false;
	}

	void DetachReached()
	{
		if(reachedAttached)
		{
			npc.DestinationReached -= new OnDestinationReachedEventHandler(npc_DestinationReached);
			reachedAttached = false;
		}
	}

	public override void FastForward()
	{
		if(Debugger.DebugLog)
			Debug.Log("[NPC_MoveTo] FastForward!");

		// The npc is put at the end of its path; the turn is left to it.
		if(IsPlaying && walkPath)
		{
			npc.FastForwardWalkTo();
		}
		DetachReached();
		IsPlaying = false;
	}

	public override void FinalizeCutscene()
	{
		base.FinalizeCutscene();
		DetachReached();
	}
}
