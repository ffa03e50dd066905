using System;
using UnityEngine;

/// <summary>
/// An area made of triangles in world space: triangles holds three vertex indexes per triangle.
/// values holds one property value per vertex, interpolated inside a triangle. A point is tested
/// in the plane of each triangle, so the area may lie on the ground or face the camera.
/// </summary>
[Serializable]
public class TriangleArea
{
	public AreaProperty property;
	public Vector3[] vertices = new Vector3[0];
	public int[] triangles = new int[0];
	public float[] values = new float[0];
	
	public bool HitTest(Vector3 pos)
	{
		for (int i = 0; i + 2 < triangles.Length; i += 3)
		{
			float u, v, w;
			if (Barycentric(i, pos, out u, out v, out w))
				return true;
		}
		return false;
	}
	
	/// <summary>
	/// Returns false, leaving value unchanged, when the point is outside every triangle.
	/// </summary>
	public bool GetValue(Vector3 pos, ref float value)
	{
		for (int i = 0; i + 2 < triangles.Length; i += 3)
		{
			float u, v, w;
			if (Barycentric(i, pos, out u, out v, out w))
			{
				value = values[triangles[i]] * u + values[triangles[i + 1]] * v + values[triangles[i + 2]] * w;
				return true;
			}
		}
		return false;
	}
	
	private bool Barycentric(int first, Vector3 pos, out float u, out float v, out float w)
	{
		Vector3 a = vertices[triangles[first]];
		Vector3 ab = vertices[triangles[first + 1]] - a;
		Vector3 ac = vertices[triangles[first + 2]] - a;
		Vector3 ap = pos - a;
		
		float d00 = Vector3.Dot(ab, ab);
		float d01 = Vector3.Dot(ab, ac);
		float d11 = Vector3.Dot(ac, ac);
		float d20 = Vector3.Dot(ap, ab);
		float d21 = Vector3.Dot(ap, ac);
		float denom = d00 * d11 - d01 * d01;
		
		u = v = w = 0;
		// a degenerate triangle holds no point
		if (Mathf.Abs(denom) < 1e-8f)
			return false;
		v = (d11 * d20 - d01 * d21) / denom;
		w = (d00 * d21 - d01 * d20) / denom;
		u = 1f - v - w;
		return u >= -1e-5f && v >= -1e-5f && w >= -1e-5f;
	}
}
