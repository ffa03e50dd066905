/*
 * Shows a yes/no popup for quitting the game, freezing game time with Time.timeScale = 0 and
 * raising exitActive while it is open. Button clicks detach the current scene and start
 * WaitForAnim with an id: YES (1) closes the popup and runs ExitGame, which fades the screen out
 * and quits the application when the fade reports finished; NO (2) plays popHide through
 * WaitFrame(false), then id 3 closes the popup.
 */
using UnityEngine;
using System.Collections;

public class ExitPop : MonoBehaviour
{
    public enum Button
    {
        YES,
        NO
    }
	
	public BrodcastCollider[] dialogBtn;
    public HalfFade halfFade;
    public Fade2 fade2;
    /// <summary>
    /// True from OnShow until OnHide, so other components can tell whether the popup is open.
    /// </summary>
    public bool exitActive;
    public GameObject frame;

	
	// Use this for initialization
	void Start ()
	{
		exitActive = false;
	}
	
	public void OnShow()
    {
        exitActive = true;
        gameObject.SetActiveRecursively(true);
        
        // Attach button events
		dialogBtn[0].Input += HandleButtonInput;
		dialogBtn[1].Input += HandleButtonInput;
		
        halfFade.fadeOut();
        
        Time.timeScale = 0;
        
        // Starts the frame collapsed so nothing shows before popShow plays.
        frame.transform.localScale = Vector3.zero;
        
		StartCoroutine("WaitFrame", true);
	}
	
	private IEnumerator WaitFrame(bool show)
	{
		yield return new WaitForEndOfFrame();
		yield return new WaitForEndOfFrame();
		
		if(show)
		{
			frame.animation.Rewind("popShow");
			frame.animation.Play("popShow");
			frame.GetComponent<AnimationManager>().PlayAnimation("popShow");
		}
		else
		{
			halfFade.fadeIn();
			frame.animation.Rewind("popHide");
			frame.animation.Play("popHide");
			frame.GetComponent<AnimationManager>().PlayAnimation("popHide");
			StartCoroutine("WaitForAnim", 3);
		}
		
		yield return new WaitForEndOfFrame();
	}
	
	public void OnHide()
    {
        Time.timeScale = 1;
        
        AdventureManager.Instance.StopAllSpeech();
        
        gameObject.SetActiveRecursively(false);
        
        dialogBtn[0].Input -= HandleButtonInput;
		dialogBtn[1].Input -= HandleButtonInput;
        
        exitActive = false;
        
        AdventureManager.Instance.CurrentScene.OnAttach();
	}
	
	private void HandleButtonInput(InputPhase input, BrodcastCollider b)
	{
		if(input == InputPhase.InputBegan)
		{
			for(int i = 0; i < dialogBtn.Length; ++i)
			{
                // Button position decides the answer: dialogBtn[0] is YES, dialogBtn[1] is NO.
                if(dialogBtn[i].Equals(b))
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
		if(b == Button.YES)
		{
            AdventureManager.Instance.CurrentScene.OnDetach();
            StartCoroutine("WaitForAnim", 1);
		}
		
		if(b == Button.NO)
		{
            AdventureManager.Instance.CurrentScene.OnDetach();  
            StartCoroutine("WaitForAnim", 2);
		}
	}
    
	
	private void ExitGame()
	{
        AdventureManager.Instance.CurrentScene.OnDetach();
        fade2.PrepareToFadeOut();
		fade2.StartFade(Fade2.FadeOut);
        // Application.Quit runs only once this fade raises Finished, so the screen is fully faded
        // first.
        fade2.Finished += FadeFinished;
	}
	
	void FadeFinished(int fadeType)
	{
		Application.Quit();
	}
	
	private IEnumerator WaitForAnim(int id)
	{
		// Uses wall-clock DateTime because Time.timeScale is 0 while the popup is open, so scaled
		// waits would not advance; id 3 waits for popHide, every other id for the click clip.
		System.DateTime timeToShowNextElement = System.DateTime.Now.AddSeconds(dialogBtn[0].gameObject.animation["buttonClick"].length);
		if(id == 1 || id == 2)
		{
			timeToShowNextElement = System.DateTime.Now.AddSeconds(dialogBtn[0].gameObject.animation["buttonClick"].length);
		}
		if(id == 3)
		{
			timeToShowNextElement = System.DateTime.Now.AddSeconds(frame.animation["popHide"].length);
		}
		while(System.DateTime.Now < timeToShowNextElement)
		{
			yield return null;
		}
		if(id == 1)
		{
			OnHide();
			ExitGame();
		}
		if(id == 2)
		{
			StartCoroutine("WaitFrame", false);
		}
		if(id == 3)
		{
			OnHide();
		}
	}
}
