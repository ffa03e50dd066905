using UnityEngine;

public class LoadingAnimation : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Logs each frame's duration while debug logging is on.
		if(Debugger.DebugLog)
		{
			Debug.Log(Time.deltaTime);
		}
	}
}
