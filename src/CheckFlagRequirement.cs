using UnityEngine;

/// <summary>
/// Requirement that compares the current value of a flag with a given value.
/// </summary>
public class CheckFlagRequirement : IRequirement
{
	protected int flagId;
	protected int enumValue;
	protected CheckFlagOperator op;

	protected CutsceneDebugData data;

	public CutsceneDebugData debugData
	{
		get { return data; }
	}

	///<summary>
	/// create the requirement
	///</summary>
	///<param name="flagId">flag to check</param>
	///<param name="enumValue">value the flag is compared with</param>
	///<param name="op">how the flag is compared</param>
	public CheckFlagRequirement(int flagId, int enumValue, CheckFlagOperator op)
	{
		this.flagId = flagId;
		this.enumValue = enumValue;
		this.op = op;
	}

	public bool Evaluate()
	{
		int value = AdventureManager.Instance.GetFlagValue(flagId);

		switch (op)
		{
			case CheckFlagOperator.Equals:
				return value == enumValue;

			case CheckFlagOperator.NotEquals:
				return value != enumValue;

			case CheckFlagOperator.Less:
				return value < enumValue;

			case CheckFlagOperator.LessOrEqual:
				return value <= enumValue;

			case CheckFlagOperator.GreaterOrEqual:
				return value >= enumValue;
		}

		if (Debugger.DebugLog)
			Debug.LogWarning("[CheckFlagRequirement] Unknown operator " + op);
		return false;
	}

	public IRequirement SetDebugData(CutsceneDebugData debugData)
	{
		data = debugData;
		return this;
	}
}
