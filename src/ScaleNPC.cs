/*
 * Sets its object's uniform scale every frame from scale times zoomScale. When a
 * TriangleAreaProperties exists at Start, each Update queries its SCALE property at the current
 * position and overwrites scale with the answer; otherwise scale keeps its inspector value.
 */
using UnityEngine;

public class ScaleNPC : MonoBehaviour
{
	protected Transform tr;
	
	TriangleArea[] areas;
	TriangleArea currentArea;
	TriangleAreaProperties area;
	PropertyParams propParams;
	
	public float zoomScale = 1f;
	public float scale = 0.8f;
	
	// Use this for initialization
	void Start ()
	{
		tr = transform;
		area = FindObjectOfType(typeof(TriangleAreaProperties)) as TriangleAreaProperties;
		if (area != null)
		{
			propParams = new PropertyParams();
			propParams.property = AreaProperty.SCALE;
			
			propParams.Initialize();
			propParams.value = scale;
		}
	}
	
	public void SetAreas(TriangleArea[] areas)
	{
		this.areas = areas;
	}
	
	// Update is called once per frame
	void Update ()
	{
		Vector3 position = tr.position;
		if (area != null && propParams != null)
		{
			propParams.pos = position;
			area.GetProperty(propParams);
			
			scale = propParams.value;
			
			if (scale < 0.05f && Debugger.DebugLog)
				Debug.Log ("NPC scale is very low");
		}
		
		// For example, scale 0.8 and zoomScale 1.5 give a local scale of 1.2 on every axis.
		tr.localScale = Vector3.one * (scale * zoomScale);
	}
}
