/// <summary>
/// Boolean requirement with debug data; SetDebugData returns an IRequirement, so calls can be
/// chained.
/// </summary>
public interface IRequirement
{
	CutsceneDebugData debugData { get; }
	
	bool Evaluate();
	IRequirement SetDebugData(CutsceneDebugData debugData);
}
