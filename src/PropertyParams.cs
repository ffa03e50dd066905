using UnityEngine;

/// <summary>
/// A query to TriangleAreaProperties.GetProperty: which property at which point. value keeps its
/// last result (or the start value the caller set) where no area answers.
/// </summary>
public class PropertyParams
{
	public AreaProperty property;
	public Vector3 pos;
	public float value;
	
	/// <summary>
	/// Index of the area that answered last, tried first on the next query; -1 for none.
	/// </summary>
	public int lastArea = -1;
	
	public void Initialize()
	{
		lastArea = -1;
	}
}
