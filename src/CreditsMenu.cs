/*
 * Runs the credits screen: on entry it plays the scrolling animation of creditsPlane, starts a
 * narration clip after a short delay and lets the player drag the plane by hand. HandlePlaneClick
 * and HandlePlaneDrag share the drag fields: a press arms startDragging, the first drag event
 * captures the start state and stops the clip, later drags move the plane, and release resumes the
 * clip from the matching point. The Back button returns to the main menu and stops speech.
 */
using UnityEngine;
using System.Collections;
#pragma warning disable 0168 // variable declared but not used.

public class CreditsMenu : MenuScreen
{
	/// <summary>
	/// Values match positions in buttons, so Back must be buttons[0].
	/// </summary>
	new public enum CreditsButtons
	{
		Back
	};

    public AnimationClip planeAnimation;

	private bool dragging    = false;
	private bool startDragging = false;
    private float animTime    = 0f;
    private float startTime   = 0f;
    private float startY      = 0f;
    private Vector3 delta     = Vector3.zero;
    private Vector3 posY      = Vector3.zero;
    
    public Transform creditsPlane;
    public BrodcastCollider colliderPlane;
    
	public override void ConnectButtons ()
	{
		base.ConnectButtons ();
	}

	public override void OnEnter (Menu menu, Fade fade, bool fading)
	{
		base.OnEnter (menu, fade, fading);
        
        creditsPlane.animation.Play(planeAnimation.name);
        
        StartCoroutine("Wait");
        
        colliderPlane.DragInput += HandlePlaneDrag;
        colliderPlane.Input += HandlePlaneClick;
	}
	
	public override void HandleButtonInput(InputPhase input, BrodcastCollider b)
	{
		base.HandleButtonInput(input, b);
         
		if(input == InputPhase.InputBegan)
        {
			for(int i = 0; i < buttons.Length; ++i)
            {
				if(buttons[i].Equals(b)) {
					HandleButtons((CreditsButtons)i);
				}
			}
		}
	}
	
	private void HandleButtons(CreditsButtons b)
	{   
		if (buttons[(int)b].animation[buttonAnimation.name] != null) 
		{   
			buttons[(int)b].animation.Play(buttonAnimation.name);
		}
		
		switch(b) 
		{
		case CreditsButtons.Back:
            // Delays the switch by the click clip length so the click animation finishes first.
            menu.SwitchToAfter(Menu.MenuScreens.Main, buttonAnimation.length);
			AdventureManager.Instance.StopAllSpeech();
			break;
		}
	}
	
	public override void OnExit ()
	{
		base.OnExit ();
	}
    
    private IEnumerator Wait()
    {
        yield return new WaitForSeconds(0.6f);
        AdventureManager.Instance.PlaySpeech(66609, true);
    }
    
    private void HandlePlaneDrag(Vector3 v)
    {
        if(startDragging)
        {
            startTime = creditsPlane.animation[planeAnimation.name].normalizedTime;
            if(startTime > 1)
            {
                // Wraps a looped time back into 0..1, e.g. 2.3 gives 1 - |2.3 - 3| = 0.3.
                startTime = 1 - Mathf.Abs(startTime - Mathf.Ceil(startTime));
            }
            animTime = 0;
            startY = creditsPlane.transform.localPosition.y;
            
            // Keeps the pointer-to-plane offset so the plane does not jump under the pointer.
            delta = v - creditsPlane.transform.localPosition;
            posY = creditsPlane.transform.localPosition;
            
            creditsPlane.animation.Stop();
            
            dragging = true;
            startDragging = false;
        }
        else if(dragging)
        {
            posY.y = v.y - delta.y;
            // Fifty units of drag equal one full clip: moving 25 up from a startTime of 0.3 gives
            // 0.8.
            animTime = startTime + (posY.y - startY)/50;
            
            creditsPlane.transform.localPosition = posY;
        }
    }
    
    private void HandlePlaneClick(InputPhase inputPhase, BrodcastCollider bcCollider)
    {
        if(inputPhase == InputPhase.InputBegan)
        {
            startDragging = true;
        }
        
        if(inputPhase == InputPhase.InputEnded && dragging)
        {
            dragging = false;
            
            // Out-of-range times restart the clip from its beginning.
            if(animTime > 1f || animTime < 0f)
            {
                animTime = 0f;
            }
            
            creditsPlane.animation[planeAnimation.name].normalizedTime = animTime;
            creditsPlane.animation.Play();
        }
    }
}
