/*
 * Runs the pause popup that AdventureUI.ShowPopup opens. Init wires the play and exit buttons.
 * Show activates the popup and, two frames later, plays popShow, then refreshes the sliders and
 * switch when it ends. Each step is timed by a WaitForAnim coroutine chosen by a numeric id, so
 * the buttons' results arrive only after their animations.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class AdventureUIPopup : MonoBehaviour
{
	public Transform popUpParent;
	public BrodcastCollider playButton;
	public BrodcastCollider exitButton;
	public HalfFade halfFade;
	public ExitPopup exitPopup;
	
	public UIVolumeSlider musicSlider;
	public UIVolumeSlider dialogSlider;
	public UIOnOffSwitch napisyOnOff;
	
	AdventureUI adventureUI;

	public GameObject frame;

	/// <summary>
	/// Must run before Show, since Show and the coroutines use adventureUI; the popup starts
	/// inactive.
	/// </summary>
	public void Init (AdventureUI adventureUI)
	{
		this.adventureUI = adventureUI;
		
		popUpParent.gameObject.SetActiveRecursively(false);
		playButton.Input += new BrodcastCollider.InputEventHandler(Button_Input);
		exitButton.Input += new BrodcastCollider.InputEventHandler(Button_Input);
	}
	
	/// <summary>
	/// The frame is set to full scale while the controls initialise, then to scale 0; WaitFrame
	/// starts popShow two frames later.
	/// </summary>
	public void Show()
	{
		popUpParent.gameObject.SetActiveRecursively(true);
		StartCoroutine("WaitFrame", true);
		frame.transform.localScale = Vector3.one;
		exitPopup.Hide();
		
		dialogSlider.Init(adventureUI.adventureScene.soundSystem.SpeechVolume);
		musicSlider.Init(adventureUI.adventureScene.soundSystem.MusicVolume);
		napisyOnOff.Initialize(AdventureManager.Instance.SubtitlesEnabled);
		
		frame.transform.localScale = Vector3.zero;
	}
	
	public void Hide()
	{
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		popUpParent.gameObject.SetActiveRecursively(false);
		adventureUI.ShowAdventureUI();
		if(AdventureManager.Instance.cursorPC != null)
		{
			AdventureManager.Instance.cursorPC.SetArrow(false);
		}
		adventureUI.halfFade.fadeIn();
	}
	
	void Button_Input (InputPhase input, BrodcastCollider b)
	{
		// Clicks count only once the adventure bar is fully hidden, so any made during its slide
		// are dropped.
		if(this.adventureUI.currentUIState != AdventureUI.AdventureUIState.hidden)
			return;
		
		if(input == InputPhase.ended)
		{
		if(playButton.Equals(b))
		{
			// Play starts closing: input stops, after the click animation id 2 plays popHide, then
			// id 3 hides the popup, resumes the scene and saves prefs.
			AdventureManager.Instance.CurrentScene.disableAllControls();
			
			playButton.animation.Play();
			playButton.gameObject.GetComponent<AnimationManager>().PlayAnimation("buttonClick");
			StartCoroutine("WaitForAnim", 2);
		}
		
		// Exit opens exitPopup at once, and id 1 shows its frame after the click animation.
		if(exitButton.Equals(b))
		{
			exitButton.animation.Play();
			exitButton.gameObject.GetComponent<AnimationManager>().PlayAnimation("buttonClick");
			StartCoroutine("WaitForAnim", 1);
			exitPopup.OnShow();
		}
		}
	}
	
	/// <summary>
	/// Waits on wall-clock time rather than frames or Time.time, so it keeps running while paused.
	/// Ids 1 and 2 wait for the exit button's buttonClick length, and ids 3 and 4 for popHide's
	/// length.
	/// </summary>
	IEnumerator WaitForAnim(int id)
	{
		System.DateTime timeToShowNextElement = System.DateTime.Now.AddSeconds(exitButton.gameObject.animation["buttonClick"].length);
		if(id == 1 || id == 2)
		{
			timeToShowNextElement = System.DateTime.Now.AddSeconds(exitButton.gameObject.animation["buttonClick"].length);
		}
		if(id == 3 || id == 4)
		{
			timeToShowNextElement = System.DateTime.Now.AddSeconds(frame.animation["popHide"].length);
		}
		while(System.DateTime.Now < timeToShowNextElement)
		{
			yield return null;
			
		}
		
		if(id == 1)
		{
			exitPopup.ShowFrame();
		}
		if(id == 2)
		{
			StartCoroutine("WaitFrame", false);
		}
		if(id == 3)
		{
			Hide();
			adventureUI.scene.OnResume(false); 
			AdventureManager.Instance.SavePrefs();
		}
		// After popShow, refreshes the controls from the current volumes and the subtitle setting.
		if(id == 4)
		{
			dialogSlider.Init(adventureUI.adventureScene.soundSystem.SpeechVolume);
			musicSlider.Init(adventureUI.adventureScene.soundSystem.MusicVolume);
			napisyOnOff.Initialize(AdventureManager.Instance.SubtitlesEnabled);
		}
	}
	/// <summary>
	/// Waits for two end-of-frame points, then plays popShow and chains id 4, or plays popHide and
	/// chains id 3.
	/// </summary>
	IEnumerator WaitFrame ( bool show )
	{
		yield return new WaitForEndOfFrame();
		yield return new WaitForEndOfFrame();
		if(show)
		{
		frame.animation.Rewind("popShow");
		frame.animation.Play("popShow");
		frame.GetComponent<AnimationManager>().PlayAnimation("popShow");
		StartCoroutine("WaitForAnim", 4);
		}
		else
		{
			frame.animation.Rewind("popHide");
		frame.animation.Play("popHide");
		frame.GetComponent<AnimationManager>().PlayAnimation("popHide");
		StartCoroutine("WaitForAnim", 3);
		
		}
	}
}
