using UnityEngine;

public class glownaTest : MonoBehaviour {
	

	public string nazwa;
	public GameObject go;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
		// Mouse pixel coordinates are copied straight into world x and y, and z is kept.
		go.transform.position = new Vector3(Input.mousePosition.x,Input.mousePosition.y,go.transform.position.z);

	}
}
