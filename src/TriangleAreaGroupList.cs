using UnityEngine;

/// <summary>
/// Sits on an item's talk object: the areas where the hero may stop to talk instead of walking to
/// the talk point. rotateToCamera makes the hero face the camera rig rather than the item.
/// </summary>
public class TriangleAreaGroupList : MonoBehaviour
{
	public bool rotateToCamera;
	public TriangleAreaGroup[] groups = new TriangleAreaGroup[0];
	
	public bool HitTest(Vector3 pos)
	{
		for (int i = 0; i < groups.Length; ++i)
			if (groups[i].HitTest(pos))
				return true;
		return false;
	}
}
