using UnityEngine;

/// <summary>
/// Cutscene that changes the skin of an npc; the new skin is used when the npc is next installed
/// </summary>
public class NPC_SetSkin : Cutscene
{
	/// <summary>
	/// ID of the npc
	/// </summary>
	protected int npcId;

	/// <summary>
	/// ID of the new skin
	/// </summary>
	protected int skinId;

	///<summary>
	/// create the cutscene
	///</summary>
	///<param name="npcId">npc whose skin changes</param>
	///<param name="skinId">the new skin</param>
	public NPC_SetSkin(int npcId, int skinId) : this(IgnoreCutsceneId, CutsceneFlags.Default, npcId, skinId)
	{
	}

	///<summary>
	/// create the cutscene
	///</summary>
	///<param name="id">unique id of the cutscene</param>
	///<param name="flags">cutscene behavior flags</param>
	///<param name="npcId">npc whose skin changes</param>
	///<param name="skinId">the new skin</param>
	public NPC_SetSkin(int id, CutsceneFlags flags, int npcId, int skinId) : base(id, flags)
	{
		this.npcId = npcId;
		this.skinId = skinId;
	}

	public override void Start()
	{
		base.Start();
		IsPlaying = false;

		// An npc of this scene changes its own data; one not in this scene has its data changed
		// directly.
		AdventureNPC npc = AdventureManager.Instance.FindItem<AdventureNPC>(npcId);
		if(npc != null)
		{
			npc.SetSkin(skinId);
			return;
		}

		AdventureItem actor = AdventureManager.Instance.FindActor(npcId);
		if(actor != null)
		{
			actor.currentSkin = skinId;
		}
	}
}
