/*
 * Builds a 20 by 50 quad mesh in code, assigns it to theObj's MeshFilter and tints its material
 * white.
 */
using UnityEngine;
[RequireComponent(typeof(MeshRenderer))]
[RequireComponent(typeof(MeshFilter))]
public class FartScript : MonoBehaviour {
	public GameObject theObj;
	// Use this for initialization
	void Start () {
			Mesh m = new Mesh();
        m.name = "testMesh";
        m.Clear();
		
        // The corners are bottom-left, bottom-right, top-left and top-right, matched in the same
        // order by the uv array.
        m.vertices = new Vector3[]{new Vector3(- 10,0,0),new Vector3(10,0,0), new Vector3(- 10,50,0),new Vector3(10,50,0)};
		
		
        m.uv = new Vector2[]{new Vector2 (0, 0), new Vector2(1, 0),new Vector2 (0, 1), new Vector2 (1, 1)};
        // Two triangles, 0-1-2 and 1-3-2, share the 1-2 diagonal and together cover the quad.
        m.triangles = new int[]{ 0,1,2,1,3,2};
		
		
        m.RecalculateNormals();
		
		
		MeshFilter mF = (MeshFilter)theObj.gameObject.GetComponent(typeof(MeshFilter));
		MeshRenderer mR = (MeshRenderer)theObj.gameObject.GetComponent(typeof(MeshRenderer));
		mF.mesh = m;
		mR.renderer.material.color = Color.white;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
