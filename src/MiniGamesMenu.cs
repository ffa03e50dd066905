/*
 * Mini-game selection screen. Choosing a game plays its plusk animation and disables controls.
 * After the button animation's length it calls OnDetach on the current scene and fades out through
 * fade2. When that fade ends, the skin and flags are set and the matching mini-game scene loads
 * with the main menu as its return scene. Back returns to the main screen after the same delay.
 */
using UnityEngine;
using System.Collections;

public class MiniGamesMenu : MenuScreen
{
	
	/// <summary>
	/// Order must match both the buttons array and the plusk array, since the pressed index is cast
	/// to this enum and also picks a plusk entry.
	/// </summary>
	public enum MiniGamesButtons
	{
		Kaczki,
		Orzechy,
		Pompka,
		Riverraid,
		Zabki,
		Back
	}

	int miniGameID;
	public Fade2 fade2;
	public GameObject[] plusk;
	/// <summary>
	/// Indexed by the button's enum value: for example, Kaczki (0) gives 28 and Orzechy (1) gives
	/// 23.
	/// </summary>
	readonly int[] miniGameIDs = new int[] { 28, 23, 27, 25, 22 };
	
	public override void OnEnter(Menu menu, Fade fade, bool fading)
	{
		base.OnEnter(menu, fade, fading);
		StartCoroutine("Wait");
		AdventureManager.Instance.SetFlagValue(AdventureGame.flag_Z_MainMenu_do_MG, 0);
	}

	public override void HandleButtonInput(InputPhase input, BrodcastCollider b)
	{
		base.HandleButtonInput(input, b);
		for(int i=0;i<buttons.Length;i++)
		{
			if(buttons[i].Equals(b))
			{
				switch(input)
				{
				case InputPhase.Up:
					HandleButton((MiniGamesButtons)i);
					break;
				}
				break;
			}
		}
	}

	void HandleButton(MiniGamesButtons b)
	{
		if(buttons[(int)b].animation[buttonAnimation.name] != null)
		{
			buttons[(int)b].animation.Play(buttonAnimation.name);
		}
		switch(b)
		{
		case MiniGamesButtons.Back:
			AdventureManager.Instance.StopAllSpeech();
			menu.SwitchToAfter(Menu.MenuScreens.Main, buttonAnimation.length);
			break;
		case MiniGamesButtons.Kaczki:
		case MiniGamesButtons.Orzechy:
		case MiniGamesButtons.Pompka:
		case MiniGamesButtons.Riverraid:
		case MiniGamesButtons.Zabki:
			
			gameObject.GetComponent<MenuAnimationRandomizer>().Stop();
			plusk[(int)b].animation.Play();
			menu.disableAllControls();
			
			miniGameID = miniGameIDs[(int)b];	
			Invoke("ChangeToMiniGame", buttonAnimation.length);	
			
			break;
		}
	}
	
	void ChangeToMiniGame()
	{
		menu.adventureManager.CurrentScene.OnDetach();
		fade2.PrepareToFadeOut();
		fade2.StartFade((int)FadeType.Out);
		fade2.Finished += new FadeFinishedEventHandler(FadeFinished);
	}

	void FadeFinished(int fadeType)
	{
		fade2.Finished -= new FadeFinishedEventHandler(FadeFinished);
		// Only the first game in miniGameIDs gets skin flag 1 and skin 31; every other game gets 0
		// and 30.
		if(miniGameID == 28)
		{
			AdventureManager.Instance.SetFlagValue((int)Flags.ActorSkin, 1);
			AdventureManager.Instance.FindActor((int)Characters.Teddy).currentSkin = 31;
		}
		else
		{
			AdventureManager.Instance.SetFlagValue((int)Flags.ActorSkin, 0);
			AdventureManager.Instance.FindActor((int)Characters.Teddy).currentSkin = 30;
		}
		AdventureManager.Instance.SetFlagValue(AdventureGame.flag_Z_MainMenu_do_MG, 1);
		menu.adventureManager.ChangeToMiniGameScene(miniGameID, -1, -1, AdventureManager.MAINMENU_SCENEID, AdventureManager.MAINMENU_SCENEID);
	}
	
	IEnumerator Wait()
	{
		yield return new WaitForSeconds(0.6f);
		AdventureManager.Instance.PlaySpeech((int)SpeechEnum.MiniGame);
	}
}
