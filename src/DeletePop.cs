/*
 * Shows a yes/no popup for deleting the save game in one slot, freezing game time with
 * Time.timeScale = 0 while it is open. OnShow stores the slot and starts the show animation; each
 * button click detaches the current scene and starts WaitForAnim, whose id picks the next step.
 * YES runs 1 → WaitFrame2 → 4, which closes the popup and deletes the slot; NO runs 2 →
 * WaitFrame(false) → 3, which only closes it. OnHide restores time, unsubscribes the buttons and
 * re-attaches the scene.
 */
using UnityEngine;
using System.Collections;

public class DeletePop : MonoBehaviour
{
    public enum Button
    {
        YES,
        NO
    }
    
    /// <summary>
    /// Index of the save slot, set by OnShow and used by DeleteSaveSlot to address both the save
    /// data and playMenu.saveGameButtons.
    /// </summary>
    private int slot;
	
	public BrodcastCollider[] dialogBtn;
    public HalfFade halfFade;
    public PlayMenu playMenu;
	public MenuAnimationRandomizer animationRandomizer;
    
    public GameObject frame;
	
	public void OnShow(int slot)
    {
        this.slot = slot;
		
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
        
    }
	
	public void OnHide()
    {
        Time.timeScale = 1;
        
        AdventureManager.Instance.StopAllSpeech();
        
        gameObject.SetActiveRecursively(false);
        
        dialogBtn[0].Input -= HandleButtonInput;
		dialogBtn[1].Input -= HandleButtonInput;
        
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
    
    private void DeleteSaveSlot()
    {
        AdventureManager.Instance.DeleteSaveSlot(slot);
        // Updates the slot's button to its empty look once the save data is gone.
        playMenu.saveGameButtons[slot].AfterDelete();
        playMenu.saveGameButtons[slot].emptyTransform.animation.Play();
        playMenu.saveGameButtons[slot].plusk.animation.Play();
        
        animationRandomizer.lastR = slot;
    }
    
    private IEnumerator WaitForAnim(int id)
    {
        // Times the wait with System.DateTime, i.e. wall-clock time, because Time.timeScale is 0
        // while the popup is open and scaled waits would not advance. Ids 1 and 2 wait for the
        // click clip, 3 and 4 for popHide; any other id uses the click length.
        System.DateTime timeToShowNextElement = System.DateTime.Now.AddSeconds(dialogBtn[0].gameObject.animation["buttonClick"].length);
        if(id == 1 || id == 2)
        {
            timeToShowNextElement = System.DateTime.Now.AddSeconds(dialogBtn[0].gameObject.animation["buttonClick"].length);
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
            StartCoroutine("WaitFrame2");
        }
        if(id == 2)
        {
            StartCoroutine("WaitFrame", false);
        }
        if(id == 3)
        {
            OnHide();
        }
        if(id == 4)
        {
            OnHide();
            // The popup is closed and the scene re-attached before the slot is deleted.
            DeleteSaveSlot();
        }
    }

	private IEnumerator WaitFrame2()
	{
		yield return new WaitForEndOfFrame();
		yield return new WaitForEndOfFrame();

		halfFade.fadeIn();
        frame.animation.Rewind("popHide");
        frame.animation.Play("popHide");
		frame.GetComponent<AnimationManager>().PlayAnimation("popHide");
        StartCoroutine("WaitForAnim", 4);
	}
}
