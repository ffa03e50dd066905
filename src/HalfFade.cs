using UnityEngine;

/// <summary>
/// Dimmed backdrop behind popups. fadeOut() darkens the scene to half (the popup opens), fadeIn()
/// clears it again and hides the renderer. Popups stop scaled time right after, so the fade runs
/// in real time.
/// </summary>
public class HalfFade : MonoBehaviour
{
	public float maxAlpha = 0.5f;
	public float duration = 0.3f;
	
	float fromAlpha;
	float toAlpha;
	float startTime;
	
	public void fadeOut()
	{
		StartFade(maxAlpha);
	}
	
	public void fadeIn()
	{
		StartFade(0f);
	}
	
	void StartFade(float alpha)
	{
		if (Debugger.DebugLog) Debug.Log("[HalfFade] " + (alpha > 0f ? "fadeOut" : "fadeIn"));
		renderer.enabled = true;
		fromAlpha = renderer.sharedMaterial.color.a;
		toAlpha = alpha;
		startTime = Time.realtimeSinceStartup;
		enabled = true;
	}
	
	void Update()
	{
		float t = Mathf.Clamp((Time.realtimeSinceStartup - startTime) / duration, 0f, 1f);
		renderer.sharedMaterial.color = new Color(0, 0, 0, Mathf.Lerp(fromAlpha, toAlpha, t));
		if (t >= 1f)
		{
			// A cleared backdrop is hidden so it does not cover anything.
			renderer.enabled = toAlpha > 0f;
			enabled = false;
		}
	}
}
