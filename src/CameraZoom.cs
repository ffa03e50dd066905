using UnityEngine;

/// <summary>
/// Debug zoom toggle. Each press of key 1 (or key 2) swaps the start and end sizes and lerps between them at
/// speed per second.
/// </summary>
public class CameraZoom : MonoBehaviour
{
	bool animating;
	bool targetAnimating;
	public float startOrtho = 15;
	public float endOrtho = 5;
	float start;
	float end;
	float elapsed;
	public float speed = 3;
	
	Camera cam;
	
	// Use this for initialization
	void Start ()
	{
		cam = Camera.main;
		
		elapsed = 0;
		// The pair starts reversed, so the first StartZoom swap goes from startOrtho to endOrtho.
		start = endOrtho;
		end = startOrtho;
	}
	
	void StartZoom() {
	    // elapsed is reused here as a temporary for the swap, then reset.
	    elapsed = start;
	    start = end;
	    end = elapsed;
		elapsed = 0;
		animating = true;
	}
	
	void StartZoomPre() {
	    elapsed = start;
	    start = end;
	    end = elapsed;
		elapsed = 0;
		animating = true;
		
		targetAnimating = true;
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(animating) {
			elapsed += Time.deltaTime * speed;
			if(elapsed > 1) {
				cam.orthographicSize = end;
				animating = false;
			} else {
			    cam.orthographicSize = Mathf.Lerp(start, end, elapsed);
			}
			
			if(targetAnimating) {
				if(elapsed <= 1)
					targetAnimating = false;
			}
			
		} else {
			// Key 2 zooms through StartZoomPre.
			if(Input.GetKeyDown(KeyCode.Alpha1)) {
				StartZoom();
			} else if(Input.GetKeyDown(KeyCode.Alpha2)) {
				StartZoomPre();
			}
		}
	}
}
