using UnityEngine;

/// <summary>
/// Cutscene used to do an enter of the screen after changing the scene
/// </summary>
public class EnterStageCutscene : Cutscene
{
	public EnterStageCutscene()
	{
	}

	public override void Start()
	{
		base.Start();
		// Finishes immediately after asking the manager to play the enter-stage for all items.
		IsPlaying = false;
		AdventureManager.Instance.OnPlayEnterStageAll();
	}
}
