using System;
using UnityEngine;

/// <summary>
/// Several triangle areas tested as one.
/// </summary>
[Serializable]
public class TriangleAreaGroup
{
	public TriangleArea[] areas = new TriangleArea[0];
	
	public bool HitTest(Vector3 pos)
	{
		for (int i = 0; i < areas.Length; ++i)
			if (areas[i].HitTest(pos))
				return true;
		return false;
	}
}
