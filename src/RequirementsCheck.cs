/// <summary>
/// Requirement that holds only when every one of its requirements holds (an empty list holds).
/// </summary>
public class RequirementsCheck : IRequirement
{
	protected IRequirement[] requirements;

	protected CutsceneDebugData data;

	public CutsceneDebugData debugData
	{
		get { return data; }
	}

	///<summary>
	/// create the requirement
	///</summary>
	///<param name="requirements">requirements that must all be met</param>
	public RequirementsCheck(params IRequirement[] requirements)
	{
		this.requirements = requirements;
	}

	public bool Evaluate()
	{
		// Checked in order; the first one not met ends the check.
		for (int i = 0; i < requirements.Length; i++)
		{
			if (!requirements[i].Evaluate())
				return false;
		}
		return true;
	}

	public IRequirement SetDebugData(CutsceneDebugData debugData)
	{
		data = debugData;
		return this;
	}
}
