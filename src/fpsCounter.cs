/*
 * Adds a GUIText near the top centre. Every 30 frames it shows the frame rate over the real time
 * those frames took. Counts restart on each level load.
 */
using UnityEngine;

public class fpsCounter : MonoBehaviour {
	
	float time;
	GUIText fpsText;
	int frameCount ;
	
	void Start() 
	{
		fpsText = gameObject.AddComponent<GUIText>();
		fpsText.transform.localPosition = new Vector3(0.5f, 0.98f,0);

		ResetValues();
	}
	
	void OnLevelWasLoaded(int level) {
		ResetValues();
	}
	void ResetValues()
	{
		frameCount = 0;
		time = Time.realtimeSinceStartup;
	}
	
	void Update() 
	{
		++frameCount;
		
		if (frameCount==30) 
		{
			float fps = 30;
			float timeNow = Time.realtimeSinceStartup;
			// Skips division when the interval is near zero and shows 30. Otherwise 30 frames in
			// 0.5 s shows 60.00.
			if(Mathf.Abs(timeNow-time)>0.0001f)
				fps = frameCount / (timeNow - time);
			
			fpsText.text = fps.ToString("00.00") ;
			time = timeNow;
			frameCount = 0 ;
		}
	}
}
