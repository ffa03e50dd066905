using UnityEngine;
using System.Collections;

/// <summary>
/// Skip intro.
/// </summary>
public class SkipIntro : MonoBehaviour {

///The podklad.
public GameObject podklad;
///The skip.
public GameObject skip;
///is skip shown
bool skipShown;

public Camera kamera;

	/// <summary>
	/// Start this instance.
	/// </summary>
	void Start () {
	SetUpSkip();
	}
	
	/// <summary>
	/// Sets up skip.
	/// </summary>
	void SetUpSkip()
	{
		podklad.GetComponent<BrodcastCollider>().Input += BCInput;
		skip.GetComponent<BrodcastCollider>().Input += BCInput;
		// Visible width is 30 units times the aspect. At 16:9 that gives x 53.33, so skip sits at
		// 26.67 - 4.5 = 22.17.
		Vector3 size = new Vector3(30f*kamera.aspect,30f,1);
		skip.transform.localPosition = new Vector3(size.x*0.5f-4.5f,12f,-1);
		skipShown = false;
		skip.active = false;
		// Alpha starts at 0, since ShowSkip reads alpha as the point to resume the fade from.
		skip.renderer.material.color = new Color(1,1,1,0);
	}
	
	/// <summary>
	/// Show the skip.
	/// </summary>
	void ShowSkip()
	{
		if(AdventureManager.Instance.cursorPC != null)
			{AdventureManager.Instance.cursorPC.SetEnabled(true);}
		skipShown = true;
		skip.active = true;
		if(skip.animation.isPlaying)
		{
			// The current alpha becomes the normalized time, so a fade in progress resumes at the
			// same opacity instead of jumping.
			float normalTime = skip.renderer.material.color.a;
			skip.animation["Movie_skipShow"].normalizedTime = normalTime;
			skip.animation.Play("Movie_skipShow");
		}
		else
			skip.animation.Play("Movie_skipShow");
		// Any pending deactivation is cancelled so it can't hide the button just shown. The
		// 3-second auto-hide restarts on every show.
		StopCoroutine("SkipHiden");
		StopCoroutine("DeactivetSkip");
		StartCoroutine("SkipHiden",3.0f);
	}
	
	/// <summary>
	/// Hide the skip.
	/// </summary>
	void HideSkip()
	{
		if(AdventureManager.Instance.cursorPC != null)
			{AdventureManager.Instance.cursorPC.SetEnabled(false);}
		skipShown = false;
		if(skip.animation.isPlaying)
		{
			// Hiding runs the other way, so its start point is 1 minus alpha.
			float normalTime = 1f - skip.renderer.material.color.a;
			skip.animation["Movie_skipHide"].normalizedTime = normalTime;
			skip.animation.Play("Movie_skipHide");
		}
		else
			skip.animation.Play("Movie_skipHide");
		StopCoroutine("DeactivetSkip");
		// Deactivation always waits the full hide length, even when the fade resumed partway.
		StartCoroutine("DeactivetSkip",skip.animation["Movie_skipHide"].length);
		StopCoroutine("SkipHiden");
	}
	
	/// <summary>
	/// Hide s skip in time.
	/// </summary>
	/// <returns>The hiden.</returns>
	/// <param name="time">Time.</param>
	IEnumerator SkipHiden(float time)
	{
		yield return new WaitForSeconds(time);
		HideSkip();
	}
	
	/// <summary>
	/// Deactives the skip.
	/// </summary>
	/// <returns>The skip.</returns>
	/// <param name="time">Time.</param>
	IEnumerator DeactivetSkip(float time)
	{
		yield return new WaitForSeconds(time);
		skip.active = false;
	}
	
	/// <summary>
	/// BCs the input.
	/// </summary>
	/// <param name="inputPhase">Input phase.</param>
	/// <param name="bCollider">B collider.</param>
	void BCInput(InputPhase inputPhase,BrodcastCollider bCollider)
	{
		if(inputPhase == InputPhase.InputBegan)
		{
			// A "down" tap toggles the skip button. A "Finish" tap pauses and detaches the scene,
			// then plays cutscene 402.
			if(bCollider.tag == "down")
			{
				if (!skipShown)
					ShowSkip();
				else
					HideSkip();
			}
			if(bCollider.tag == "Finish")
			{
				AdventureManager.Instance.CurrentScene.subtitlesUI.Visible(false);
				AdventureManager.Instance.CurrentScene.OnPause();
				AdventureManager.Instance.CurrentScene.OnDetach();
				CutsceneManager.Instance.PlayCutscene(402);
			}
		}
	}
}
