/*
 * Serializable scale settings for a region: box bounds, optional per-axis position-to-scale
 * ranges, and hints. ScaleCollider holds one, and its Reset sets bounds centred at (1,1,1) with
 * size 3 and both hints to 4.
 */
using UnityEngine;

[System.Serializable]
public class ScaleArea
{
	public Bounds bounds;
	
	public bool axisX;
	public float minPosX;
	public float maxPosX;
	public float minScaleX;
	public float maxScaleX;
	
	public bool axisZ;
	public float minPosZ;
	public float maxPosZ;
	public float minScaleZ;
	public float maxScaleZ;

	public float npcScaleHint;
	public float groundLevelHint;
}

public class ScaleCollider : MonoBehaviour
{
	public ScaleArea area;
	public Transform obj;
	
	void Reset()
	{
		area.bounds = new Bounds(Vector3.one, Vector3.one*3f);
		area.npcScaleHint = 4f;
		area.groundLevelHint = 4f;
	}
}
