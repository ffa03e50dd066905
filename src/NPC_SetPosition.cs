using UnityEngine;

/// <summary>
/// Cutscene that puts an npc at once on the position of a named marker
/// </summary>
public class NPC_SetPosition : Cutscene
{
	/// <summary>
	/// ID of the npc to move
	/// </summary>
	protected int npcId;

	/// <summary>
	/// Name of the position marker
	/// </summary>
	public string posName;

	/// <summary>
	/// reference to the npc to move
	/// </summary>
	protected AdventureNPC npc;

	///<summary>
	/// create the cutscene
	///</summary>
	///<param name="npcId">npc to be moved</param>
	///<param name="posName">name of the position marker</param>
	public NPC_SetPosition(int npcId, string posName) : this(IgnoreCutsceneId, CutsceneFlags.Default, npcId, posName)
	{
	}

	///<summary>
	/// create the cutscene
	///</summary>
	///<param name="id">unique id of the cutscene</param>
	///<param name="flags">cutscene behavior flags</param>
	///<param name="npcId">npc to be moved</param>
	///<param name="posName">name of the position marker</param>
	public NPC_SetPosition(int id, CutsceneFlags flags, int npcId, string posName) : base(id, flags)
	{
		this.npcId = npcId;
		this.posName = posName;
	}

	public override void Start()
	{
		base.Start();
		IsPlaying = false;

		if(npc == null)
		{
			npc = AdventureManager.Instance.FindItem<AdventureNPC>(npcId);
			if(npc == null)
			{
				if(Debugger.DebugLog)
					Debug.LogWarning("[NPC_SetPosition] npc " + npcId + " cannot be found");
				return;
			}
		}

		GameObject posObj = GameObject.Find(posName);
		if(posObj == null)
		{
			if(Debugger.DebugLog)
				Debug.LogWarning("[NPC_SetPosition] point " + posName + " cannot be found");
			return;
		}

		npc.SetPosition(posObj.transform.position);
	}
}
