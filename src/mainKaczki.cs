/*
 * Drives the duck minigame through fade callbacks and a three-item life display. After a hazard
 * hit sets kolizje.rakKolizja, the fade-in calls LifeDown and rebuilds the walk areas near that
 * hazard. OnRestart sets restart, so the fade-out reinitialises kwak, kolizje and the lives, and
 * the fade-in restores the starting areas. Porazka or Wygrana set koniec, and the next fade-out
 * quits with the matching result.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class mainKaczki : BaseAdventureScene {
	public Fade2 fade;
	public Kaczki kwak;
	public bool restart;
	private bool start;
	private bool koniec;
	private bool porazka;
	private bool wygrana;
	public UszatKolizje kolizje;
	public List<GameObject> rak;
	public List<GameObject> guiBtns;
	
	public GameObject lifeTab;
	public GameObject[] lifeScore;
	public GameObject misGlowa;
	
	public override void OnEnterScene() {
		base.OnEnterScene();
		fade.Finished += OnFadeFinish;
		
		// Detaches walk areas sciezka_4 to sciezka_11 on entry.
		for(int i = 4; i < 12; i++) {
			AdventureManager.Instance.AttachWalkArea("sciezka_" + i , false);
		}
		
		restart = false;
		start = true;
		AdventureManager.Instance.SetFlagValue((int)Flags.ActorSkin, 1);
		
		// The life panel's x is taken from the first minigame button's position.
		lifeTab.transform.localPosition = new Vector3(minigameUI.Buttons[0].transform.position.x - 596, 180, 80);
		lifeTab.SetActiveRecursively(true);
		ResetLife();
		
		AdventureManager.Instance.SetFlagValue(AdventureGame.flag_00_MG_kaczki, 3);
	}
	
	public void ResetLife() {
		lifeScore[0].active = true;
		lifeScore[1].active = false;
		lifeScore[2].active = false;
	}
	
	public void LifeDown() {
		// The shown item follows ileRaki: the first hit turns off [0] and plays [1], and the
		// second turns off [1] and shows [2]. At 3 nothing changes, which keeps the index inside
		// the array.
		if(kolizje.ileRaki < 3) {
			lifeScore[kolizje.ileRaki - 1].active = false;
			lifeScore[kolizje.ileRaki].active = true;
			lifeScore[kolizje.ileRaki].animation.Play();
		}
	}
	
	void Update() {
		CheckSkip();
	}
	
	public override void OnLeaveScene ()
	{
		base.OnLeaveScene();
		// Removes the handler added in OnEnterScene, so a later entry does not add a second one.
		fade.Finished -= OnFadeFinish;
	}
	
	public override void OnAttach ()
	{
		base.OnAttach ();
		
		if(start) {
			start = false;
			minigameDescriptionSpeechId = new int[1];
			minigameDescriptionSpeechId[0] = 490;
		}
	}
	
	public override void OnRestart() {
		AdventureManager.Instance.Hero.StopSwiming();
		// restart makes the coming fade-out do a full reinitialisation.
		kwak.WykonajRestart();
		
		start = true;
		restart = true;
		
		// ustawienie opisow minigry
		minigameDescriptionSpeechId = new int[3];
		minigameDescriptionSpeechId[0] = 489;
		minigameDescriptionSpeechId[1] = 1124;
		minigameDescriptionSpeechId[2] = 1125;
		
		fade.PrepareToFadeOut();
		fade.StartFade(Fade2.FadeOut);
	}

	public override void OnReplay ()
	{
		// Skipped once the game has ended or while a hazard restart is pending; otherwise the
		// agent stops and its path is cleared.
		if(!koniec && !kolizje.rakKolizja) {
			base.OnReplay();
			
			kwak.navAgent.Stop();
			kwak.navAgent.ResetPath();
		}
	}
	
	public virtual void OnFadeFinish( int fadeType ) {
		if(fadeType == Fade2.FadeOut) {
			if(!koniec) {
				// A hazard hit only resets the hero, while a full restart first resets kwak,
				// kolizje, replay state and lives.
				if(!restart) {
					kwak.WykonajRestartUszat();
				}
				else {
					kwak.Init();
					kolizje.Init();
					kwak.WykonajRestartUszat();
					OnReplaySignal(false);
					ResetLife();
				}
				
				fade.PrepareToFadeIn();
				fade.StartFade(Fade2.FadeIn);
			}
			else{
				if(wygrana) {
					
					// When flag_Z_MainMenu_do_MG is 0, Teddy's skin is set and the progress flag
					// is written (2 for a win, 3 for a loss); otherwise ActorSkin goes back to 0.
					if(AdventureManager.Instance.GetFlagValue(AdventureGame.flag_Z_MainMenu_do_MG) == 0) {
						AdventureManager.Instance.FindActor((int)Characters.Teddy).currentSkin = 1;
						AdventureManager.Instance.SetFlagValue(AdventureGame.flag_00_MG_kaczki, 2);
					}
					else {
						AdventureManager.Instance.SetFlagValue((int)Flags.ActorSkin, 0);
					}
					
					QuitModule(MiniGameReturnFlag.Success);
				}
				else {
					
					if(AdventureManager.Instance.GetFlagValue(AdventureGame.flag_Z_MainMenu_do_MG) == 0) {
						AdventureManager.Instance.FindActor((int)Characters.Teddy).currentSkin = 1;
						AdventureManager.Instance.SetFlagValue(AdventureGame.flag_00_MG_kaczki, 3);
					}
					else {
						AdventureManager.Instance.SetFlagValue((int)Flags.ActorSkin, 0);
					}

					QuitModule(MiniGameReturnFlag.Fail);
				}
			}
		}
		
		if(fadeType == Fade2.FadeIn) {
			if(kolizje.rakKolizja) {
				minigameUI.ShowUI();
				LifeDown();
				// Clearing restart here means this fade-in never also runs SetLayerNextFrame.
				restart = false;
				kolizje.rakKolizja = false;
				StartCoroutine(SetLayerNextFrame2());
			}
			if(restart) {
				restart = false;
				kolizje.rakKolizja = false;
				StartCoroutine(SetLayerNextFrame());
			}
		}
	}

	public void Porazka() {
		OnDetach();
		kwak.navAgent.enabled = false;
		koniec = true;
		porazka = true;
		minigameUI.HideUI();
		StartCoroutine(Czekaj());
	}
	
	public void Wygrana() {
		OnDetach();
		koniec = true;
		wygrana = true;
		minigameUI.HideUI();
		
		StartCoroutine(Czekaj());
	}
	
	private IEnumerator SetLayerNextFrame2() {
		yield return new WaitForFixedUpdate();
		
		// After a fixed update, detaches sciezka_1 to sciezka_10 and re-enables only the areas and
		// agent layers for rakId. For example, rakId 2 allows layerMask 1 to 4 and areas 5 and 4.
		for(int i = 1; i < 11; i++) {
			AdventureManager.Instance.AttachWalkArea("sciezka_" + i , false);
		}
		
		if(kwak.rakId == 0) {
			kwak.navAgent.walkableMask = kwak.layerMask[4] | kwak.layerMask[5];
			AdventureManager.Instance.AttachWalkArea("sciezka_" + 6 , true);
			AdventureManager.Instance.AttachWalkArea("sciezka_" + 5 , true);
		}
		
		if(kwak.rakId == 1) {
			kwak.navAgent.walkableMask = kwak.layerMask[1] | kwak.layerMask[2] | kwak.layerMask[3] | kwak.layerMask[4];
			AdventureManager.Instance.AttachWalkArea("sciezka_" + 5 , true);
			AdventureManager.Instance.AttachWalkArea("sciezka_" + 4 , true);
			AdventureManager.Instance.AttachWalkArea("sciezka_" + 3 , true);
			AdventureManager.Instance.AttachWalkArea("sciezka_" + 2 , true);
		}
		    
		if(kwak.rakId == 2) {
			kwak.navAgent.walkableMask = kwak.layerMask[1] | kwak.layerMask[2] | kwak.layerMask[3] | kwak.layerMask[4];
			AdventureManager.Instance.AttachWalkArea("sciezka_" + 5 , true);
			AdventureManager.Instance.AttachWalkArea("sciezka_" + 4 , true);
		}
		
		if(kwak.rakId == 3) {
			kwak.navAgent.walkableMask = kwak.layerMask[6] | kwak.layerMask[7] | kwak.layerMask[8];
			AdventureManager.Instance.AttachWalkArea("sciezka_" + 8 , true);
			AdventureManager.Instance.AttachWalkArea("sciezka_" + 9 , true);			
		}
		
		// -1 matches no branch, so a later call without a new hit leaves every area detached.
		kwak.rakId = -1;
	}
	
	private IEnumerator SetLayerNextFrame() {
		yield return new WaitForFixedUpdate();
		// Starting layout: agent layers 0 to 2 and areas sciezka_1 to sciezka_3, with sciezka_4 to
		// sciezka_10 detached.
		kwak.navAgent.walkableMask = kwak.layerMask[0] | kwak.layerMask[1] | kwak.layerMask[2];
		for(int i = 4; i < 11; i++) {
			AdventureManager.Instance.AttachWalkArea("sciezka_" + i , false);
		}
		for(int i = 1; i < 4; i++) {
			AdventureManager.Instance.AttachWalkArea("sciezka_" + i , true);
		}
	}

	
	private IEnumerator Czekaj() {
		// After one second the fade-out starts, and OnFadeFinish then sees koniec and quits.
		yield return new WaitForSeconds(1);
		fade.PrepareToFadeOut();
		fade.StartFade(Fade2.FadeOut);	
	}
}
