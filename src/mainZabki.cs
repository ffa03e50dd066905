using UnityEngine;
using System.Collections;

/// <summary>
/// Scene controller for the frog minigame: the restart fade, the description speeches and the
/// fade-driven exit once every frog is home.
/// </summary>
public class mainZabki : BaseAdventureScene {
	
	public ZabkiSkrypt zabki;
	
	public Fade2 fade;
	
	public bool koniec;
	bool start;
	
	public override void OnEnterScene() {
		
		base.OnEnterScene();
		
		fade.Finished += OnFadeFinish;
		
		zabki.StartGry();
		
		koniec = false;
		start = true;
		
		AdventureManager.Instance.SetFlagValue(AdventureGame.flag_00_MG_zabki, 3);
	}
	
	void Update() {
		CheckSkip();
	}
	
	public override void OnAttach() {
		
		base.OnAttach();
		
		// After the first attach, and after each restart, a replay plays only the short reminder.
		if(start) {
			start = false;
			minigameDescriptionSpeechId = new int[1];
			minigameDescriptionSpeechId[0] = 440;
		}
	}
	
	public override void OnRestart() {
		
		// A restart plays the whole intro again.
		minigameDescriptionSpeechId = new int[3];
		minigameDescriptionSpeechId[0] = 439;
		minigameDescriptionSpeechId[1] = 778;
		minigameDescriptionSpeechId[2] = 779;
		start = true;
		
		fade.PrepareToFadeOut();
		fade.StartFade(Fade2.FadeOut);
	}
	
	public override void OnReplay() {
		
		// Replay is blocked once the game is ending.
		if(!koniec)
			base.OnReplay();
	}
	
	/// <summary>
	/// Called by ZabkiSkrypt.CheckWin when the last frog lands on its pad.
	/// </summary>
	public void Wygrana() {
		if(Debugger.DebugLog) Debug.Log("[mainZabki] All frogs home");
		
		koniec = true;
		OnDetach();
		minigameUI.HideUI();
		
		SoundPlayer p = AdventureManager.Instance.PlaySpeech(457, true);
		StartCoroutine(CzekajNaKoniec(p));
	}
	
	IEnumerator CzekajNaKoniec(SoundPlayer p) {
		yield return new WaitForSeconds(1);
		// A finished player is released and then reads as null.
		while(p != null && p.isPlaying())
			yield return null;
		
		fade.PrepareToFadeOut();
		fade.StartFade(Fade2.FadeOut);
	}
	
	public virtual void OnFadeFinish(int fadeType) {
		// Fade type 1 (out) either restarts the board or, once koniec is set, leaves with success.
		if(fadeType == Fade2.FadeOut) {
			if(!koniec) {
				zabki.Init();
				
				fade.PrepareToFadeIn();
				fade.StartFade(Fade2.FadeIn);
				
				OnReplaySignal(false);
			} else {
				if(AdventureManager.Instance.GetFlagValue(AdventureGame.flag_Z_MainMenu_do_MG) == 0)
					AdventureManager.Instance.SetFlagValue(AdventureGame.flag_00_MG_zabki, 2);
				
				QuitModule(MiniGameReturnFlag.Success);
			}
		}
	}
}
