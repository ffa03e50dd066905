/*
 * Cutscene that keeps playing until every listed cutscene still running at its Start has finished.
 * Start resolves each id through Root and skips ids that are missing or already finished. It
 * subscribes to Finished on the rest and keeps them in waitCutscenes. Each finish removes that
 * cutscene from the list and raises a custom event numbered with the finished cutscene's id, and
 * playing stops when the list is empty.
 */
using System.Collections.Generic;
using UnityEngine;

public class BlockCutscene : Cutscene
{
	protected int[] waitIds;
	protected List<Cutscene> waitCutscenes;
	
	/// <summary>
	/// The short form marks the cutscene as a blocker by default.
	/// </summary>
	public BlockCutscene(int[] waitIds) : this(IgnoreCutsceneId, CutsceneFlags.Blocker, waitIds) {}
	public BlockCutscene(int id, CutsceneFlags flags, int[] waitIds) : this(id, flags, IgnoreCutsceneId, IgonreCustomEvent, IgnoreCutsceneId, IgonreCustomEvent, waitIds) {}
	public BlockCutscene(int id, CutsceneFlags flags, int syncId, int syncCustom, int rlsId, int rlsCustom, int[] waitIds) : base(id, flags)
	{
		this.waitIds = waitIds;
		this.waitCutscenes = new List<Cutscene>();
	}
	
	public override void Start ()
	{
		base.Start();
		waitCutscenes.Clear();
		
		if (waitIds == null)
		{
			if (Debugger.DebugLog)
				Debug.LogWarning("[BlockCutscene] Start: Theres no cutscenes to be waiting for");
			IsPlaying = false;
			return;
		}
		
		for (int i=0; i<waitIds.Length; i++)
		{
			Cutscene cut = Root.FindCutscene(waitIds[i]);
			if (cut == null)
			{
				if (Debugger.DebugLog)
					Debug.LogWarning("[BlockCutscene] Start: Cutscene cannot be found " + waitIds[i]);
			}
			else
			{
				if (Root.HasCutsceneFinished(cut))
				{
					if (Debugger.DebugLog)
						Debug.LogWarning("[BlockCutscene] Start: Cutscene already finished " + cut);
				}
				else
				{
					waitCutscenes.Add(cut);
					cut.Finished += OnCutFinished;
				}
			}
		}
		
		// With nothing left to wait for, for example all three ids already finished, the cutscene
		// ends at once.
		IsPlaying = waitCutscenes.Count > 0;
	}
	
	void OnCutFinished(RootCutscene rootId, Cutscene id)
	{
		waitCutscenes.Remove(id);
		OnCustom(id.CutsceneId);
		IsPlaying = waitCutscenes.Count > 0;
	}
}
