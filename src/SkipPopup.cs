/*
 * Runs a yes/no skip confirmation popup. OnShow hooks up both buttons and starts the show
 * animation after two end-of-frame waits. A press plays the button's click animation, waits for
 * its length, and then both answers detach the current scene and run OnHide. OnHide restores the
 * adventure UI and starts popHide. After that animation the scene resumes and the object is
 * deactivated. Yes also skips the tutorial.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class SkipPopup : MonoBehaviour
{

	public AdventureUI adventureUI;
	public BrodcastCollider[] dialogBtn;	
	
	/// <summary>
	/// The order matches dialogBtn: HandleButtonInput casts the array index, so dialogBtn[0] is YES
	/// and dialogBtn[1] is NO.
	/// </summary>
	public enum Button {YES, NO};
	
	public void OnShow()
	{
		dialogBtn[0].Input += new BrodcastCollider.InputEventHandler(HandleButtonInput);
		dialogBtn[1].Input += new BrodcastCollider.InputEventHandler(HandleButtonInput);
        // Zero scale keeps the newly activated popup invisible until popShow starts after the two
        // end-of-frame waits in WaitFrame.
        gameObject.transform.localScale = Vector3.zero;
        gameObject.SetActiveRecursively(true);

        StartCoroutine("WaitFrame", true);
	}
	
	void OnHide()
	{
        StartCoroutine("WaitFrame", false);

        // Removing a new delegate built over the same method works because delegates compare by
        // target and method, so the handlers added in OnShow are removed.
        dialogBtn[0].Input -= new BrodcastCollider.InputEventHandler(HandleButtonInput);
        dialogBtn[1].Input -= new BrodcastCollider.InputEventHandler(HandleButtonInput);
		
        // -1 is Unity's value for never letting the screen sleep.
        Screen.sleepTimeout = -1;
        if (AdventureManager.Instance.cursorPC != null)
        {
            AdventureManager.Instance.cursorPC.SetArrow(false);
        }
        adventureUI.ShowAdventureUI();
        adventureUI.halfFade.fadeIn();
	}

    public void Hide()
    {
        gameObject.SetActiveRecursively(false);
    }
    
    private IEnumerator WaitFrame(bool show)
    {
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();

        if (show)
        {
            gameObject.animation.Rewind("popShow");
            gameObject.animation.Play("popShow");
            gameObject.GetComponent<AnimationManager>().PlayAnimation("popShow");
        }
        else
        {
            gameObject.animation.Rewind("popHide");
            gameObject.animation.Play("popHide"); 
            gameObject.GetComponent<AnimationManager>().PlayAnimation("popHide");
            StartCoroutine("WaitForAnim", 3);
        }
    }

    private void HandleButtonInput(InputPhase input, BrodcastCollider b)
    {
        if (input == InputPhase.ended)
        {

            for (int i = 0; i < dialogBtn.Length; i++)
            {
                if (dialogBtn[i].Equals(b))
                {
                    b.gameObject.animation.Play();
                    b.gameObject.GetComponent<AnimationManager>().PlayAnimation("buttonClick");
                    HandleButtons((Button)i);
                }
            }
        }
    }
	
    private void HandleButtons(Button b)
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
	
	
	private IEnumerator WaitForAnim(int id)
    {
        // Defaults to the click animation length, which ids 1 and 2 also use; id 3 waits for
        // popHide instead. DateTime is wall-clock time, so the wait still ends when Time.timeScale
        // is zero.
        DateTime timeToShowNextElement = DateTime.Now.AddSeconds(dialogBtn[0].gameObject.animation["buttonClick"].length);

        if (id == 1 || id == 2)
        {
            timeToShowNextElement = DateTime.Now.AddSeconds(dialogBtn[0].gameObject.animation["buttonClick"].length);
        }
        if (id == 3)
        {
            timeToShowNextElement = DateTime.Now.AddSeconds(gameObject.animation["popHide"].length);
        }

		while(DateTime.Now < timeToShowNextElement)
		{
			yield return null;    	
		}
		
		if(id ==1)
		{
			SkipYes();
		}
		if(id ==2)
		{
			SkipNo();
		}
        if (id == 3)
        {
            adventureUI.scene.OnResume(false);
            Hide();
        }
    }

    private void SkipNo()
    {
        OnHide();
    }

    private void SkipYes()
    {
       
        OnHide();

        // Runs after OnHide, so the adventure UI is already shown again and the hide animation is
        // already scheduled when the tutorial is skipped.
        adventureUI.SkipTutorial();
    }
	
	
}
