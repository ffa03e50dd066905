/*
 * Base class for one menu page. Menu calls ConnectButtons once to route each button's Input event
 * to HandleButtonInput, then calls OnEnter and OnExit to show and hide the page.
 */
using UnityEngine;

public class MenuScreen : MonoBehaviour {

	public BrodcastCollider[] buttons;
	protected Menu menu;
	protected Fade fade;
	public AnimationClip buttonAnimation;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public virtual void OnEnter(Menu menu, Fade fade, bool fading)
	{
		this.fade = fade;
		if(fading)
		{
			fade.PrepareToFadeIn();
			fade.StartFade((int)FadeType.In);
			fade.animation["fadeIn"].speed = 2.0f;
			// Controls stay disabled until this handler runs; it then unsubscribes itself and
			// re-enables clicks and the Escape exit.
			fade.Finished += new FadeFinishedEventHandler(FadeFinished);
			menu.disableAllControls();
		}
		
		this.menu = menu;
		gameObject.SetActiveRecursively(true);
		menu.ikonaShare.SetActiveRecursively(false);
	}

	public virtual void OnEnter(Menu menu, Fade fade)
	{
		OnEnter(menu, fade, false);
	}

	private void FadeFinished(int fadeType)
	{
		fade.Finished -= new FadeFinishedEventHandler(FadeFinished);
		menu.enableClick();
		menu.exitEnabled = true;
	}

	public virtual void HandleButtonInput(InputPhase input, BrodcastCollider b)
	{
	}

	public virtual void ConnectButtons()
	{
		for(int i=0;i<buttons.Length;i++)
		{
			// Each call adds another subscription, so calling this twice would make every press be
			// handled twice.
			buttons[i].Input += new BrodcastCollider.InputEventHandler(HandleButtonInput);
		}
	}

	public virtual void OnExit()
	{
		if(Debugger.DebugLog)
		{
			Debug.Log("[OnExit]");
		}
		gameObject.SetActiveRecursively(false);
	}
}
