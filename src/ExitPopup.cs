/*
 * Runs a yes/no exit confirmation popup whose steps are sequenced by animation lengths. OnShow
 * subscribes the two buttons and activates the popup with the frame at zero scale, and ShowFrame
 * then plays its show animation. Releasing a button plays its click animation and detaches the
 * current scene. WaitForAnim then dispatches on an integer id after a delay: NO leads to id 3,
 * which hides the popup and restores the trace cameras. YES saves prefs and leads to id 4 and then
 * id 5, which ends in adventureUI.ExitScene.
 */
using UnityEngine;
using System.Collections;
using System;

public class ExitPopup : MonoBehaviour
{
	public GameObject halfhade;

	public AdventureUI adventureUI = null;
	public BrodcastCollider[] dialogBtn = null;
	public enum Button{YES, NO};
	public GameObject frame;
	public GameObject frame2;

	public void OnShow()
	{
		// Handlers are removed before being added on every OnShow, so each show keeps a single
		// subscription.
		dialogBtn[(int)Button.YES].Input -= HandleButtonInput;
		dialogBtn[(int)Button.NO].Input -= HandleButtonInput;
		dialogBtn[(int)Button.YES].Input += HandleButtonInput;
		dialogBtn[(int)Button.NO].Input += HandleButtonInput;
		
		// Zero scale keeps the frame invisible until the popShow animation in ShowFrame scales it
		// in.
		frame.transform.localScale = Vector3.zero;
		gameObject.SetActiveRecursively(true);
		
	}
	
	public void ShowFrame(){
		halfhade.transform.localPosition = new Vector3(0, 0, 32);
		StartCoroutine("WaitFrame", true);
	}
	
	IEnumerator WaitFrame(bool show){
		if(show){
			frame.animation.Rewind("popShow");
			frame.animation.Play("popShow");
			frame.GetComponent<AnimationManager>().PlayAnimation("popShow");
		}else{
			frame.animation.Rewind("popHide");
			frame.animation.Play("popHide");
			frame.GetComponent<AnimationManager>().PlayAnimation("popHide");
			// Id 3 waits for the length of the frame's popHide clip and then calls Hide.
			StartCoroutine("WaitForAnim", 3);
		}
		yield return new WaitForEndOfFrame();
	}
	
	void OnHide()
	{
		StartCoroutine("WaitFrame", false);
	}
	
	//hide everything
	public void Hide(){
		halfhade.transform.localPosition = new Vector3(0, 0, 60);
		gameObject.SetActiveRecursively(false);
		TraceCollider.Instance.cameras = AdventureManager.Instance.CurrentScene.pauseCameraData;
	}
	
	void HandleButtonInput(InputPhase input, BrodcastCollider b)
	{
		if (input == InputPhase.Ended)
		{
			for (int i = 0; i < dialogBtn.Length; i++)
			{
				// The matching index is cast to Button, so dialogBtn must hold YES at index 0 and
				// NO at index 1.
				if (dialogBtn[i].Equals(b))
				{
					b.gameObject.animation.Play(); 
					b.gameObject.GetComponent<AnimationManager>().PlayAnimation("buttonClick");
					HandleButtons((Button)i);
				}
			}
		}
	}
	
	void HandleButtons(Button b)
	{
		if (b == Button.YES)
		{
			AdventureManager.Instance.CurrentScene.OnDetach();
			StartCoroutine("WaitForAnim", 1);
		}
		
		if (b == Button.NO)
		{
			AdventureManager.Instance.CurrentScene.OnDetach();
			StartCoroutine("WaitForAnim", 2);
		}
	}
	
	IEnumerator WaitForAnim(int id){
		// Ids 1 and 2 wait for the click clip length of dialogBtn[0], whichever button was
		// pressed. Ids 3, 4 and 5 all wait for the frame's popHide length.
		DateTime timeToShowNextElement = DateTime.Now.AddSeconds (dialogBtn[0].gameObject.animation["buttonClick"].length);
		if(id == 1 || id == 2){
			timeToShowNextElement = DateTime.Now.AddSeconds (dialogBtn[0].gameObject.animation["buttonClick"].length);
		}
		if(id == 3 || id == 4 || id == 5){
			timeToShowNextElement = DateTime.Now.AddSeconds (frame.animation["popHide"].length);
		}
		// The wait checks DateTime.Now once per frame, so it runs on wall-clock time and
		// Time.timeScale has no effect on it.
		while (DateTime.Now < timeToShowNextElement) {
			yield return null;
		}
		if(id == 1){
			ExitYes();
		}
		if(id == 2){
			ExitNo();
		}
		if(id == 3){ //Ocultando marco yes/no
			Hide();
		}
		if(id == 4){ //Ocultando marco "Te esperamos pronto"
			halfhade.transform.localPosition = new Vector3(0, 0, 60);
			frame2.animation.Rewind("popHide");
			frame2.animation.Play("popHide");
			frame2.GetComponent<AnimationManager>().PlayAnimation("popHide");
			frame.SetActiveRecursively(false);
			// The next step, id 5, deactivates frame2 and calls ExitScene once the same popHide
			// interval has passed.
			StartCoroutine("WaitForAnim", 5);
		}
		if(id == 5){
			frame2.SetActiveRecursively(false);
			adventureUI.ExitScene();
		}
	}
	
	private void ExitNo(){
		OnHide();
	}
	
	private void ExitYes(){
		// Prefs are saved before the hide chain starts, so they are saved before ExitScene runs.
		AdventureManager.Instance.SavePrefs();
		
		//primer popup
		frame.animation.Rewind("popHide");
		frame.animation.Play("popHide");
		frame.GetComponent<AnimationManager>().PlayAnimation("popHide");
		
		StartCoroutine("WaitForAnim", 4);
	}
    
}
