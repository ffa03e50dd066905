/*
 * Main menu screen that shows one of two mini-game buttons, depending on whether the adventure is
 * finished. On an Up press it turns the pressed collider's index in buttons into a MainMenuButtons
 * value. Navigation buttons play the shared press animation and ask Menu to switch screens after
 * that animation's length. Exit arms and later shows the exit popup.
 */
using UnityEngine;

public class MainMenu : MenuScreen {

	/// <summary>
	/// Order must match the buttons array, because the value is found by casting the pressed
	/// button's index; the button at index 4 is treated as Exit.
	/// </summary>
	public enum MainMenuButtons
	{
		Play,
		Options,
		MiniGames,
		Credits,
		Exit,
		Logo,
		MiniGamesBlock,
		Parents
	}
	public GameObject[] miniGameButton;
	public GameObject exit;
	public GameObject exitButton;
	public Fade2 fade2;
	public ExitPop exitPopup;
	public GameObject pluskExit;
	public GameObject kwiatek;
	public GameObject klodka;
	Menu.MenuScreens switchScreen;

	public override void OnEnter(Menu menu, Fade fade, bool fading)
	{
		base.OnEnter(menu, fade, fading);
		if(AdventureManager.Instance.gameFinished)
		{
			// Index 0 is shown after the game is finished and index 1 before it, so exactly one of
			// the two is active.
			miniGameButton[0].SetActiveRecursively(true);
			miniGameButton[1].SetActiveRecursively(false);
		}
		else
		{
			miniGameButton[0].SetActiveRecursively(false);
			miniGameButton[1].SetActiveRecursively(true);
		}

		exit.SetActiveRecursively(false);
		pluskExit.active = false;
		kwiatek.SetActiveRecursively(true);

		exit.SetActiveRecursively(true);
		pluskExit.active = true;
		kwiatek.SetActiveRecursively(false);
	}

	public override void OnExit()
	{
		base.OnExit();	
	}

	public override void HandleButtonInput(InputPhase input, BrodcastCollider b)
	{
		if(input == InputPhase.Up)
		{
			for(int i=0;i<buttons.Length;i++)
			{
				if(buttons[i].Equals(b))
				{
					HandleButtons((MainMenuButtons)i);
				}
			}
		}
	}

	void HandleButtons(MainMenuButtons b)
	{
		// These four buttons skip the shared press animation; Exit plays its own clip on
		// exitButton instead.
		if(b != MainMenuButtons.Exit 
		   && b != MainMenuButtons.Logo
		   && b != MainMenuButtons.MiniGamesBlock
		   && b != MainMenuButtons.Parents)
		{
			if(buttons[(int)b].animation[buttonAnimation.name] != null)
			{
				buttons[(int)b].animation.Play(buttonAnimation.name);
			}
		}
		
		switch(b)
		{
		case MainMenuButtons.Play:
			AdventureManager.Instance.PlaySpeech((int)SpeechEnum.PlayButton);
			menu.SwitchToAfter(Menu.MenuScreens.Play, buttonAnimation.length);
			break;
		case MainMenuButtons.Options:
			AdventureManager.Instance.PlaySpeech((int)SpeechEnum.OptionsButton);
			menu.SwitchToAfter(Menu.MenuScreens.Options, buttonAnimation.length);
			break;
		case MainMenuButtons.MiniGames:
			menu.SwitchToAfter(Menu.MenuScreens.MiniGames, buttonAnimation.length);
			break;
		case MainMenuButtons.Credits:
			menu.SwitchToAfter(Menu.MenuScreens.Credits, buttonAnimation.length);
			break;
		case MainMenuButtons.Exit:
			AdventureManager.Instance.PlaySpeech((int)SpeechEnum.ExitButton);
			exitButton.animation.Play();
			// Marked active right away so that Menu.Update's Escape check cannot open the popup a
			// second time while the delayed ExitShow is pending.
			exitPopup.exitActive = true;
			Invoke("ExitShow", buttonAnimation.length);
			break;
		case MainMenuButtons.Logo:
			
			Application.OpenURL("http://games.studio.example");
			
			break;
		case MainMenuButtons.MiniGamesBlock:
			klodka.animation.Play("demo_menu");
			break;
		case MainMenuButtons.Parents:
			Application.OpenURL("http://walkthrough.studio.example/games/kayaking/kayak-walkthrough/?lang=en");
			break;
		}
	}

	void ExitShow()
	{
		exitPopup.OnShow();
	}
}
