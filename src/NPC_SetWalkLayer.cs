using UnityEngine;

/// <summary>
/// Cutscene that changes the navigation layers an npc may walk on: the bits of the mask are
/// replaced with those of the layer
/// </summary>
public class NPC_SetWalkLayer : Cutscene
{
	/// <summary>
	/// ID of the npc
	/// </summary>
	protected int npcId;

	/// <summary>
	/// New values of the masked bits
	/// </summary>
	protected int layer;

	/// <summary>
	/// Bits to replace
	/// </summary>
	protected int mask;

	///<summary>
	/// create the cutscene
	///</summary>
	///<param name="npcId">npc whose walk layers change</param>
	///<param name="layer">new values of the masked bits</param>
	///<param name="mask">bits to replace</param>
	public NPC_SetWalkLayer(int npcId, int layer, int mask) : this(IgnoreCutsceneId, CutsceneFlags.Default, npcId, layer, mask)
	{
	}

	///<summary>
	/// create the cutscene
	///</summary>
	///<param name="id">unique id of the cutscene</param>
	///<param name="flags">cutscene behavior flags</param>
	///<param name="npcId">npc whose walk layers change</param>
	///<param name="layer">new values of the masked bits</param>
	///<param name="mask">bits to replace</param>
	public NPC_SetWalkLayer(int id, CutsceneFlags flags, int npcId, int layer, int mask) : base(id, flags)
	{
		this.npcId = npcId;
		this.layer = layer;
		this.mask = mask;
	}

	public override void Start()
	{
		base.Start();
		IsPlaying = false;

		AdventureNPC npc = AdventureManager.Instance.FindItem<AdventureNPC>(npcId);
		if(npc == null)
		{
			if(Debugger.DebugLog)
				Debug.LogWarning("[NPC_SetWalkLayer] npc " + npcId + " cannot be found");
			return;
		}

		npc.SetNavLayer(layer, mask);
	}
}
