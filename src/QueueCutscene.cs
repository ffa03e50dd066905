using UnityEngine;

/// <summary>
/// Cutscene that starts another root dialog (if its requirements are met) and either finishes at
/// once or waits until that dialog has finished
/// </summary>
public class QueueCutscene : Cutscene
{
	/// <summary>
	/// ID of the root dialog to play
	/// </summary>
	protected int dialogId;

	/// <summary>
	/// Wait until the dialog has finished
	/// </summary>
	protected bool wait;

	/// <summary>
	/// The dialog waited for
	/// </summary>
	protected RootCutscene dialog;

	///<summary>
	/// create the cutscene
	///</summary>
	///<param name="dialogId">root dialog to play</param>
	///<param name="wait">wait until the dialog has finished</param>
	public QueueCutscene(int dialogId, bool wait) : this(IgnoreCutsceneId, CutsceneFlags.Default, dialogId, wait)
	{
	}

	///<summary>
	/// create the cutscene
	///</summary>
	///<param name="id">unique id of the cutscene</param>
	///<param name="flags">cutscene behavior flags</param>
	///<param name="dialogId">root dialog to play</param>
	///<param name="wait">wait until the dialog has finished</param>
	public QueueCutscene(int id, CutsceneFlags flags, int dialogId, bool wait) : base(id, flags)
	{
		this.dialogId = dialogId;
		this.wait = wait;
	}

	public override void Start()
	{
		base.Start();

		CutsceneManager.Instance.PlayCutsceneCheck(dialogId);

		// A dialog that does not play (unknown id, requirements not met) is not waited for; one
		// already playing under the same id is.
		if (wait && CutsceneManager.Instance.IsCutscenePlaying(dialogId))
		{
			dialog = CutsceneManager.Instance.FindCutscene(dialogId);
			dialog.Finished += new CutsceneEventHandler(Dialog_Finished);
			IsPlaying = true;
		}
		else
		{
			IsPlaying = false;
		}
	}

	// A root reports its end more than once; the handler is removed at the first report.
	void Dialog_Finished(RootCutscene rootId, Cutscene id)
	{
		if (Debugger.CutsceneDebugLog)
			Debug.Log("[QueueCutscene] Dialog finished " + dialogId);

		DetachDialog();
		IsPlaying = false;
	}

	void DetachDialog()
	{
		if (dialog != null)
		{
			dialog.Finished -= new CutsceneEventHandler(Dialog_Finished);
			dialog = null;
		}
	}

	public override void FinalizeCutscene()
	{
		base.FinalizeCutscene();
		DetachDialog();
	}
}
