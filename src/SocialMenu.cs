/*
 * Drives a side bar of social buttons and two popup windows. SetUp places the bar near the right
 * screen edge and wires the click handlers. The bear button dims the screen, disables menu exit
 * and pops up the love/hate window. Love chains into the share window, while hate and close hide
 * the window. Wait deactivates windows after their hide animation and re-enables exit only when no
 * window follows.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class SocialMenu : MonoBehaviour
{
	
	public Menu menu;
	
	//buttons
	public BrodcastCollider BearButton;
	public BrodcastCollider LoveButton;
	public BrodcastCollider HateButton;
	public BrodcastCollider CloseLoveHateWindowButton;
	public BrodcastCollider ReviewButton;
	public BrodcastCollider FacebookButton;
	public BrodcastCollider TwitterButton;
	public BrodcastCollider MailButton;
	public BrodcastCollider CloseShareWindowButton;
	
	//windows
	public GameObject LoveHateWindow;
	public GameObject ShareWindow;
	
	//animation
	public GameObject LoveAnim;
	public GameObject ShareAnim;


	public string email="support@studio.example";
	public string reviewLink="http://itunes.apple.com/WebObjects/MZStore.woa/wa/viewContentsUserReviews?id=YOUR_APP_ID&pageNumber=0&%20sortOrdering=1&type=Purple+Software&mt=8";

	public HalfFade halfFade;
    
	// Use this for initialization
	void Start ()
	{
		SetUp();
	}
	
	//--------- set up menu and button positions
	public void SetUp()
	{
		//camera params
		float height = Camera.main.orthographicSize;
		// World-space size of the main camera's orthographic view. For example, orthographicSize 5
		// and aspect 1.6 give 16 by 10 units, so the bar lands at camera x + 8 - 4 = camera x + 4.
		Vector3 cameraSize = new Vector3(height*2*Camera.main.aspect, height*2, 0);
		
		
		//SocialBar
		transform.localPosition = new Vector3(Camera.main.transform.position.x+cameraSize.x*.5f-4, transform.localPosition.y, transform.localPosition.z);
		
		
		// Each SetUp call adds these handlers again, so calling it beyond Start makes each click
		// run its handler once per call.
		BearButton.InputBegan+= new BrodcastCollider.InputBeganEventHandler(BearClicked);
		LoveButton.InputBegan+= new BrodcastCollider.InputBeganEventHandler(LoveClicked);
		HateButton.InputBegan+= new BrodcastCollider.InputBeganEventHandler(HateClicked);
		CloseLoveHateWindowButton.InputBegan+= new BrodcastCollider.InputBeganEventHandler(CloseLoveHateWindowClicked);
		ReviewButton.InputBegan+= new BrodcastCollider.InputBeganEventHandler(ReviewClicked);
		MailButton.InputBegan+= new BrodcastCollider.InputBeganEventHandler(MailClicked);
		CloseShareWindowButton.InputBegan+= new BrodcastCollider.InputBeganEventHandler(CloseShareWindowClicked);
		
	}
	
	//---------HANDLE WINDOW ANIMATIONS
	private void BearClicked()
	{
		LoveHateWindowShow();
	}
	
	private void LoveHateWindowShow()
	{
		halfFade.fadeOut();
		menu.exitEnabled = false;
		// Zero scale keeps the window content invisible until popShow animates it.
		LoveAnim.transform.localScale = Vector3.zero;
		LoveHateWindow.SetActiveRecursively(true);		
		LoveAnim.animation.Play("popShow");
	}

	private void LoveHateWindowHide()
	{
        halfFade.fadeIn();
		LoveAnim.animation.Play("popHide");
		StartCoroutine("Wait",1);
    }
                
	private IEnumerator Wait(int id)
	{
        // WaitForSeconds runs on scaled time, and every id waits for LoveAnim's popHide length,
        // including the share window close.
        yield return new WaitForSeconds(LoveAnim.animation["popHide"].length);
		
		if(id==1)
		{
			menu.exitEnabled = true;
			LoveHateWindow.SetActiveRecursively(false);
		}
		
		if(id==2)
		{
			menu.exitEnabled = true;
			ShareWindow.SetActiveRecursively(false);
		}
		
		// Exit is not re-enabled here: the share window opens next, so menu exit stays disabled
		// and the half fade stays on.
		if(id==3)
		{
			LoveHateWindow.SetActiveRecursively(false);
			ShareWindowShow();
		}
		
	}
			
	private void ShareWindowShow()
	{
		
		ShareAnim.transform.localScale = Vector3.zero;
		ShareWindow.SetActiveRecursively(true);		
		ShareAnim.animation.Play("popShow");
	}
	
	private void ShareWindowHide()
	{
        halfFade.fadeIn();
		ShareAnim.animation.Play("popHide");
		StartCoroutine("Wait",2);
    }
		
	//------ HANDLE LOVE SONG BUTTONS
	
	private void LoveClicked()
	{
		if(Debugger.DebugLog)Debug.Log("LoveClicked");
		// Hides the love/hate window without fading back in, so Wait id 3 swaps in the share
		// window over the same dimmed screen.
		LoveAnim.animation.Play("popHide");
		StartCoroutine("Wait",3);    
	}
	
	private void HateClicked()
	{
		
		if(Debugger.DebugLog)Debug.Log("HateClicked");
		LoveHateWindowHide();
		
		// Body and subject are already percent-encoded, so they go into the mailto address
		// unchanged.
		string body = "System%20Information:%0ADevice:%20%0ADescribe%20your%20problem:%0A";
		string subject = "TFE%20-%20Mountain%20Adventure%20problem";
		
		Application.OpenURL("mailto:"+email+"?subject="+subject+"&body="+body);
	}
	
	private void CloseLoveHateWindowClicked()
	{
		LoveHateWindowHide();
    }
	
	//------ HANDLE REVIEW BUTTON
	
	private void ReviewClicked()
	{
        Application.OpenURL(reviewLink);
    }
	
	//------ HANDLE SHARE BUTTONS
	
	private void FacebookClicked()
	{
	}
	
	private void TwitterClicked()
	{
    }
	
	private void MailClicked()
	{
		LoveHateWindow.SetActiveRecursively(false);
		string subject = "I%20like%20this%20app%20and%20I%20think%20you%20should%20try%20it%20too.%20Check%20it%20out%20on%20https%3a%2f%2fitunes.apple.com%2fapp%2fteddy-floppy-ear-mountain%2fidYOUR_APP_ID%3fmt%3d8";
		string body = String.Empty;
		
		// The prepared text is passed as the body and the subject parameter is left empty; the
		// share window stays open.
		Application.OpenURL("mailto:youfriends@email.com?subject="+body+"&body="+subject);
	}
	
	private void CloseShareWindowClicked()
	{
		ShareWindowHide();
	}	  
}
