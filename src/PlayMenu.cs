/*
 * Save-slot selection screen. On entry it counts the slots marked in PlayerPrefs, shows each slot
 * as empty or full, and plays an overview or no-saves line after 0.6 seconds. Pressing a slot's
 * main collider stores it as CurrentSlot. After 0.5 seconds it either loads that slot's game or
 * fades out and starts a new game. Each slot's own delete and image buttons open popups.
 */
using UnityEngine;
using System.Collections;

public class PlayMenu : MenuScreen
{
	/// <summary>
	/// Order must match saveGameButtons, since the pressed slot's array index is cast to this enum.
	/// </summary>
	public enum SaveGameButtons
	{
		Slonce,
		Grzyb,
		Motyl,
		Serce,
		Kwiat,
		Domek
	}
	
	public enum PlayButtons
	{
		Back
	}
	
	/// <summary>
	/// One slot's widgets and state; slot is its index in saveGameButtons, assigned in OnEnter.
	/// </summary>
	[System.Serializable]
	public class SaveGameButton
	{
		public BrodcastCollider deleteButton;
		public BrodcastCollider imageButton;
		public BrodcastCollider mainCollider;
		public Transform emptyTransform;
		public Transform fullTransform;
		public bool hasSaveGame;
		public int slot;
		public DeletePop delPopup;
		public ScreenPop scrPopup;
		public GameObject plusk;
		public PlayMenu playMenu;
		
		public void Initialize()
		{
			if(hasSaveGame)
			{
				emptyTransform.gameObject.SetActiveRecursively(false);
				fullTransform.gameObject.SetActiveRecursively(true);
			}
			else
			{
				emptyTransform.gameObject.SetActiveRecursively(true);
				fullTransform.gameObject.SetActiveRecursively(false);
			}	
			
			mainCollider.gameObject.active = true;
		}
		
		public void ConnectButtons()
		{
			// Delete and image presses are handled here for each slot and never reach
			// PlayMenu.HandleButtonInput, which receives only mainCollider.
			deleteButton.Input += new BrodcastCollider.InputEventHandler(HandleButtons);
			imageButton.Input += new BrodcastCollider.InputEventHandler(HandleButtons);
		}
		
		void HandleButtons(InputPhase input, BrodcastCollider b)
		{
			if(input == InputPhase.Up)
			{
				if(deleteButton.Equals(b))
				{
					if(Debugger.DebugLog)
					{
						Debug.Log("delete button pressed");
					}
					delPopup.OnShow(slot);
					AdventureManager.Instance.PlaySpeech((int)SpeechEnum.ProfileDelete);
				}
				else if(imageButton.Equals(b))
				{
					if(Debugger.DebugLog)
					{
						Debug.Log("image button pressed, showing frame");
					}
					scrPopup.OnShow(slot);
				}
			}
		}
		
		public void AfterDelete()
		{
			hasSaveGame = false;	
			emptyTransform.gameObject.SetActiveRecursively(true);
			fullTransform.gameObject.SetActiveRecursively(false);
			// Deleting the last remaining save sets cutscene to -1, the opposite of the 1 that
			// OnEnter writes when any save exists.
			playMenu.slotCount--;
			if(playMenu.slotCount == 0)
			{
				PlayerPrefs.SetInt("cutscene", -1);
			}
		}
	}
	
	float targetTime;
	public int slotCount = 0;
	public SaveGameButton[] saveGameButtons;

	public override void OnEnter(Menu menu, Fade fade, bool fading)
	{
		base.OnEnter(menu, fade, fading);
		slotCount = 0;

		for(int i=0;i<saveGameButtons.Length;i++)
		{
			// A missing key returns -1, so only slots stored as 1 count. With Slot0=1 and Slot2=1
			// out of six slots, slotCount is 2 and slots 1, 3, 4 and 5 show empty.
			if(PlayerPrefs.GetInt("Slot"+i.ToString(),-1) == 1)
			{
				slotCount++;
				saveGameButtons[i].hasSaveGame = true;
			}
			else
			{
				saveGameButtons[i].hasSaveGame = false;	
			}
			saveGameButtons[i].slot = i;
			saveGameButtons[i].Initialize();
		}
		
		if(slotCount > 0)
		{
			PlayerPrefs.SetInt("cutscene", 1);
		}
		
		StartCoroutine("Wait");
	}

	public override void ConnectButtons ()
	{
		base.ConnectButtons ();

		for(int i=0;i<saveGameButtons.Length;i++)
		{
			saveGameButtons[i].ConnectButtons();
			saveGameButtons[i].mainCollider.Input += new BrodcastCollider.InputEventHandler(HandleButtonInput);
		}

	}

	public override void HandleButtonInput(InputPhase input, BrodcastCollider b)
	{
		base.HandleButtonInput(input, b);
		if(input == InputPhase.Up)
		{
			if(buttons[0].Equals(b))
			{
				HandlePlayButton(PlayButtons.Back);
			}
			for(int i=0;i<saveGameButtons.Length;i++)
			{
				if(saveGameButtons[i].mainCollider.Equals(b))
				{
					HandleSaveGameButton((SaveGameButtons)i);
				}
			}
		}
	}

	void HandlePlayButton(PlayButtons b)
	{
		if(buttons[(int)b].animation[buttonAnimation.name] != null)
		{
			buttons[(int)b].animation.Play(buttonAnimation.name);
		}
		switch(b)
		{
		case PlayButtons.Back:
			AdventureManager.Instance.StopAllSpeech();
			// Stops the pending overview speech so it does not play after the player has left this
			// screen.
			StopCoroutine("Wait");
			menu.SwitchToAfter(Menu.MenuScreens.Main, buttonAnimation.length);
			break;
		}
	}
	
	void HandleSaveGameButton(SaveGameButtons b)
	{
		int index = (int)b;
		if(saveGameButtons[index].hasSaveGame)
		{
			if(Debugger.DebugLog)
			{
				Debug.Log(b.ToString() + ": has save game!");
			}
			
			gameObject.GetComponent<MenuAnimationRandomizer>().Stop();
			saveGameButtons[index].plusk.animation.Play();
			saveGameButtons[index].fullTransform.animation.Play();
			
			PlayerPrefs.SetInt("CurrentSlot", index);
			menu.disableAllControls();
			AdventureManager.Instance.PlaySpeech((int)SpeechEnum.SaveGameChosen);
			StartCoroutine(WaitWithFade(true, index));
		}
		else
		{
			if(Debugger.DebugLog)
			{
				Debug.Log(b.ToString() + ": does not have a save game!");
			}
			
			gameObject.GetComponent<MenuAnimationRandomizer>().Stop();
			saveGameButtons[index].plusk.animation.Play();
			saveGameButtons[index].emptyTransform.animation.Play();
			
			PlayerPrefs.SetInt("CurrentSlot", index);
			// Only the new-game path sets saveSlot here; the loading path passes the index to
			// LoadGame instead.
			AdventureManager.Instance.saveSlot = index;
			menu.disableAllControls();
			AdventureManager.Instance.PlaySpeech((int)SpeechEnum.CreateNewPlayer);
			StartCoroutine(WaitWithFade(false, index));
		}
	}
	
	void CreateSaveSlot(int slot)
	{
		if(Debugger.DebugLog)
		{
			Debug.Log("Created new save slot: " + slot);
		}
		PlayerPrefs.SetInt("Slot" + slot, 1);
		PlayerPrefs.SetInt("CurrentSlot", slot);
	}
	
	void FadeFinished(int fadeType)
	{
		fade.Finished -= new FadeFinishedEventHandler(FadeFinished);
		// Runs after the fade-out started in WaitWithFade. It unsubscribes first, then puts the
		// manager in the Spawned state before loading the new-game scene.
		AdventureManager.Instance.State = AdventureManagerState.Spawned;
		AdventureManager.Instance.ChangeScene(AdventureManager.NEWGAME_SCENEID);
	}

	IEnumerator Wait()
	{
		yield return new WaitForSeconds(0.6f);
		if(slotCount > 0)
		{
			AdventureManager.Instance.PlaySpeech((int)SpeechEnum.PlayerOverview);
		}
		else
		{
			AdventureManager.Instance.PlaySpeech((int)SpeechEnum.NoSaveGames);
		}
	}
	
	IEnumerator WaitWithFade(bool newGame, int slot)
	{
		yield return new WaitForSeconds(0.5f);
		// newGame is true for a slot that already has a save, so true loads that save and false
		// fades out to the new-game scene.
		if(newGame)
		{
			AdventureManager.Instance.LoadGame(slot);
		}
		else
		{
			fade.Finished += new FadeFinishedEventHandler(FadeFinished);
			fade.PrepareToFadeOut();
			fade.StartFade((int)FadeType.Out);
			fade.animation["fadeOut"].speed = 1.0f;
		}
		
	}
}
