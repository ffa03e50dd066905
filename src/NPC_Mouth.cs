using UnityEngine;

/// <summary>
/// Cutscene that moves an npc's mouth from the lip-sync data of a speech; it is synced with the
/// sound cutscene playing that speech and stops the mouth when the sound ends
/// </summary>
public class NPC_Mouth : Cutscene
{
	/// <summary>
	/// ID of the npc that speaks
	/// </summary>
	protected int npcId;

	/// <summary>
	/// ID of the speech whose lip-sync data is used
	/// </summary>
	public int speechId;

	/// <summary>
	/// reference to the npc that speaks
	/// </summary>
	protected AdventureNPC npc;

	/// <summary>
	/// Did this cutscene start the mouth
	/// </summary>
	protected bool mouthStarted;

	///<summary>
	/// create the cutscene
	///</summary>
	///<param name="id">unique id of the cutscene</param>
	///<param name="flags">cutscene behavior flags</param>
	///<param name="syncId">sound cutscene whose end stops the mouth</param>
	///<param name="syncCustom">Cutscene customEvent for syncing</param>
	///<param name="rlsId">other cutscene id that is released when this cutscene is finished</param>
	///<param name="rlsCustom">Cutscene customEvent for releasing</param>
	///<param name="npcId">npc that speaks</param>
	///<param name="speechId">speech with the lip-sync data</param>
	public NPC_Mouth(int id, CutsceneFlags flags, int syncId, int syncCustom, int rlsId, int rlsCustom, int npcId, int speechId) : base(id, flags, syncId, syncCustom, rlsId, rlsCustom)
	{
		this.npcId = npcId;
		this.speechId = speechId;
	}

	public override void Start()
	{
		base.Start();
		mouthStarted = false;

		// The sound may already be over (fast forward); then there is nothing to do.
		if(!IsPlaying)
		{
			return;
		}

		if(npc == null)
		{
			npc = AdventureManager.Instance.FindItem<AdventureNPC>(npcId);
			if(npc == null)
			{
				if(Debugger.DebugLog)
					Debug.LogWarning("[NPC_Mouth] npc " + npcId + " cannot be found");

				IsPlaying = false;
				return;
			}
		}

		SpeechEntity speech = AdventureManager.Instance.FindSpeech(speechId);
		if(speech == null)
		{
			if(Debugger.DebugLog)
				Debug.LogWarning("[NPC_Mouth] Speech cannot be found " + speechId);

			IsPlaying = false;
			return;
		}

		// The samples are spread over the length of the speech clip, the last one at its end.
		// Without samples or a length the mouth is not moved, but the step still lasts as long
		// as the sound.
		if(speech.lipSync != null && speech.lipSync.Length > 1 && speech.clipLength > 0.0f)
		{
			npc.mouthValues = speech.lipSync;
			npc.fps = (speech.lipSync.Length - 1) / speech.clipLength;
			npc.StartMouth();
			mouthStarted = true;
		}
	}

	public override bool Update()
	{
		if(IsPlaying)
		{
			if(!(mouthStarted && npc.IsPlayingMouth()) && !SyncAttached)
			{
				// Nothing to wait for: the step ends with the mouth.
				IsPlaying = false;
			}
		}

		return base.Update();
	}

	public override void FinalizeCutscene()
	{
		base.FinalizeCutscene();

		if(mouthStarted && npc != null)
		{
			npc.StopMouth();
		}
		mouthStarted = false;
	}
}
