/*
 * Instant cutscene that evaluates a reverse Polish expression on Start and stores the integer
 * result in an adventure flag through AdventureManager. The base Start still wires any sync or
 * release links first. A failed evaluation leaves the flag unchanged and only logs when debug
 * logging is on.
 */
using UnityEngine;

public class AssignCutscene : Cutscene
{
	protected int flagId;
	protected ReversePolishNotationEvaluator evaluator;

	public AssignCutscene(int flagId, params ReversePolishNotationToken[] tokens) : this(IgnoreCutsceneId, CutsceneFlags.Default, flagId, tokens) {}
	public AssignCutscene(int id, CutsceneFlags flags, int flagId, params ReversePolishNotationToken[] tokens) : this(id, flags, IgnoreCutsceneId, IgonreCustomEvent, IgnoreCutsceneId, IgonreCustomEvent, flagId, tokens) {}
	public AssignCutscene(int id, CutsceneFlags flags, int syncId, int syncCustom, int rlsId, int rlsCustom, int flagId, params ReversePolishNotationToken[] tokens) : base(id, CutsceneFlags.Default, syncId, syncCustom, rlsId, rlsCustom)
	{
		this.flagId = flagId;
		this.evaluator = new ReversePolishNotationEvaluator(tokens);
	}
	
	public override void Start ()
	{
		base.Start();
		// Cleared before evaluating, so the cutscene ends on its next Update whether or not the
		// evaluation succeeds.
		IsPlaying = false;
		
		int value;
		
		if (evaluator.TryEvaluate(out value))
		{
			AdventureManager.Instance.SetFlagValue(flagId, value);
		}
		else
		{
			if (Debugger.DebugLog)
				Debug.LogWarning("[AssignCutscene] Evaluate: error while evaluating expression");
		}
	}
}
