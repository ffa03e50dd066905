/*
 * Scene that hosts the menu screens, tracks which one is showing and moves between them. On scene
 * entry it wires and hides every screen. It then enters the start screen, or MiniGames when
 * fromMinigame is set, without a fade. SwitchToAfter disables controls and waits before calling
 * SwitchTo, and the entered screen restores controls and exitEnabled when its fade-in ends.
 */
using UnityEngine;
using System.Collections;

public class Menu : BaseAdventureScene
{
	public AnimationClip buttonAnimationClip;
	public Transform logoFE;
	public GameObject ikonaShare;
	public GameObject demo;
	public enum MenuScreens
	{
		Main,
		Play,
		Options,
		MiniGames,
		Credits
	}

	public MenuScreens startScreen;
	public GameObject delete;
	/// <summary>
	/// Static, so every Menu instance shares it; OptionsMenu.OnEnter also writes it.
	/// </summary>
	public static MenuScreens currentMenuScreen;
	public MenuScreen[] menuScreens;
	public ExitPop exitPopup;
	MenuScreens targetScreen;
	float targetTime;
	public bool exitEnabled = true;

	public override void OnEnterScene()
	{
		base.OnEnterScene();
		
		// Kept false until OnAttach, so Escape cannot open the exit popup while the scene is still
		// being set up.
		exitEnabled = false;
		
		adventureManager.LoadMenuPrefs();
		
		if(AdventureManager.Instance.fromMinigame)
		{
			currentMenuScreen = MenuScreens.MiniGames;
		}
		else
		{
			currentMenuScreen = startScreen;
		}
		
		for(int i=0;i<menuScreens.Length;i++)
		{
			menuScreens[i].ConnectButtons();
			menuScreens[i].gameObject.SetActiveRecursively(false);
			if(menuScreens[i].buttonAnimation == null)
			{
				// Screens without their own clip fall back to the shared one, and their switch
				// delays then use this clip's length.
				menuScreens[i].buttonAnimation = buttonAnimationClip;
			}
		}
		
		// Turn on the current screen
		menuScreens[(int)currentMenuScreen].OnEnter(this, fadeScript);
		
		delete.SetActiveRecursively(false);
		
		if(AdventureManager.Instance.GetFlagValue(AdventureGame.flag_00_Demo) == 1)
		{
			demo.SetActiveRecursively(true);
		}
		else
		{
			demo.SetActiveRecursively(false);
		}
		
		AdventureManager.Instance.SetFlagValue(AdventureGame.flag_XXX_ZLOOOOO, 1);
		
		SetUpLogo();

		ikonaShare.SetActiveRecursively(false);
		
		Screen.sleepTimeout = SleepTimeout.SystemSetting;
	}
	
	public override void OnAttach()
	{
		base.OnAttach();
		exitEnabled = true;
	}
	
	public override void OnDetach()
	{
		base.OnDetach();
		exitEnabled = false;
	}

	void Update()
	{		
		if(Input.GetKeyDown(KeyCode.Escape) && !exitPopup.exitActive && currentMenuScreen == MenuScreens.Main && exitEnabled)
		{
			exitPopup.OnShow();
			AdventureManager.Instance.PlaySpeech((int)SpeechEnum.ExitButton);
		}
	}
	
	public void SwitchTo(MenuScreens screen)
	{
		if(Debugger.DebugLog)
		{
			Debug.Log("[SwitchTo]");
		}
		menuScreens[(int)currentMenuScreen].OnExit();
		currentMenuScreen = screen;
		menuScreens[(int)currentMenuScreen].OnEnter(this, fadeScript, true);
	}
	
	public void SwitchToAfter(MenuScreens screen, float time)
	{
		exitEnabled = false;
		// Cancels a pending switch so only the latest request is carried out; the coroutine reads
		// targetScreen and targetTime when it resumes.
		StopCoroutine("SwitchToAfterTime");
		targetScreen = screen;
		targetTime = time;
		StartCoroutine("SwitchToAfterTime");
	}

	IEnumerator SwitchToAfterTime()
	{
		disableAllControls();
		yield return new WaitForSeconds(targetTime);
		SwitchTo(targetScreen);
	}

	void SetUpLogo()
	{
		float orthoSize = Camera.main.orthographicSize;
		Vector3 size = new Vector3(orthoSize*2*Camera.main.aspect, orthoSize*2, 0);

		if(Debugger.DebugLog)
		{
			Debug.Log(size);
		}

		// Places the logo 6 units right of the camera's left edge. With orthographic size 5 and
		// aspect 1.5 the view is 15 wide, so x = camera x - 7.5 + 6 = camera x - 1.5.
		logoFE.transform.localPosition = new Vector3(Camera.main.transform.position.x-size.x*0.5f+6f, logoFE.transform.localPosition.y, logoFE.transform.localPosition.z);
	}
}
