using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Scene controller for the pump minigame. A click in the water sends the otter to the nearest
/// NavPoint; at a bottom point it lifts the trash (or, under one pile, the pump), carries at most
/// as many things as there are inventoryItems slots, and unloads at the surface. Bringing the
/// pump up wins; the third fish ends the game.
/// </summary>
public class Pompki : BaseAdventureScene {
	public Wydra wydra;
	public Fish[] ryby;
	public NavPoint[] navPoints;
	/// <summary>
	/// The screen-wide collider that WydraCam sizes; a press on it gives the water point.
	/// </summary>
	public BrodcastCollider woda;
	/// <summary>
	/// Carried-thing slots, shown one per thing carried.
	/// </summary>
	public Transform[] inventoryItems;
	public Fade2 fade;
	
	public GameObject lifeTab;
	public GameObject[] lifeScore;
	
	/// <summary>
	/// Set by Wydra from a fish hit until the white fade back in has ended.
	/// </summary>
	public bool restart;
	/// <summary>
	/// Fish hits count only while this is set: from OnAttach to OnDetach, and not again during
	/// the panic after a hit.
	/// </summary>
	public bool COLLISION;
	/// <summary>
	/// Set by Wydra on a fish hit, so the next Restart keeps the bottom as it is.
	/// </summary>
	public bool hit;
	public bool inventoryFull;
	/// <summary>
	/// Lives left, 3 at the start; Wydra takes one for every fish.
	/// </summary>
	public int failCounter;
	public bool koniec;
	
	bool start;
	bool wygrana;
	
	/// <summary>
	/// The point each carried thing came from, in the order taken.
	/// </summary>
	List<NavPoint> niesione = new List<NavPoint>();
	
	public override void OnEnterScene() {
		base.OnEnterScene();
		fade.Finished += OnFadeFinish;
		woda.Input += OnWodaInput;
		
		start = true;
		koniec = false;
		wygrana = false;
		hit = false;
		COLLISION = false;
		
		ClearInventory();
		
		// Same offset from the first UI button as the other minigames' life tables.
		lifeTab.transform.localPosition = new Vector3(minigameUI.Buttons[0].transform.position.x - 596, 180, 80);
		lifeTab.SetActiveRecursively(true);
		ResetLife();
		
		AdventureManager.Instance.SetFlagValue(AdventureGame.flag_00_MG_pompka, 3);
	}
	
	public void ResetLife() {
		failCounter = 3;
		lifeScore[0].active = true;
		lifeScore[1].active = false;
		lifeScore[2].active = false;
	}
	
	/// <summary>
	/// failCounter is already lowered: after the first fish the icons go from index 0 to 1, after
	/// the second from 1 to 2. The third fish ends the game without a LifeDown.
	/// </summary>
	public void LifeDown() {
		int trafienia = 3 - failCounter;
		if(trafienia > 0 && trafienia < 3) {
			lifeScore[trafienia - 1].active = false;
			lifeScore[trafienia].active = true;
			lifeScore[trafienia].animation.Play();
		}
	}
	
	void Update() {
		CheckSkip();
	}
	
	/// <summary>
	/// Wydra's white fade after a fish uses this same fade, so only a fade that is not part of
	/// that restart starts the description.
	/// </summary>
	public override void OnFadeFinished(int fadeType) {
		if(!restart)
			base.OnFadeFinished(fadeType);
	}
	
	public override void OnAttach() {
		base.OnAttach();
		COLLISION = true;
		
		if(start) {
			start = false;
			minigameDescriptionSpeechId = new int[1];
			minigameDescriptionSpeechId[0] = 465;
		}
	}
	
	public override void OnDetach() {
		base.OnDetach();
		COLLISION = false;
	}
	
	public override void OnRestart() {
		minigameDescriptionSpeechId = new int[3];
		minigameDescriptionSpeechId[0] = 464;
		minigameDescriptionSpeechId[1] = 1128;
		minigameDescriptionSpeechId[2] = 1129;
		start = true;
		
		fade.PrepareToFadeOut();
		fade.StartFade(Fade2.FadeOut);
	}
	
	public override void OnReplay() {
		// Blocked while ending and during a fish restart, whose HideUI would otherwise replay the
		// description.
		if(!koniec && !restart && !hit)
			base.OnReplay();
	}
	
	private void OnWodaInput(InputPhase inputPhase, BrodcastCollider bcCollider) {
		if(inputPhase != InputPhase.InputBegan || restart || koniec)
			return;
		
		Vector3 p = TraceCollider.Instance.Hit.point;
		NavPoint najblizszy = null;
		float odl = 0;
		for(int i = 0; i < navPoints.Length; i++) {
			if(!navPoints[i].targetable)
				continue;
			float d = Vector2.Distance(p, navPoints[i].transform.position);
			if(najblizszy == null || d < odl) {
				najblizszy = navPoints[i];
				odl = d;
			}
		}
		
		if(najblizszy != null)
			wydra.SwimTo(najblizszy, p.x);
	}
	
	/// <summary>
	/// Called by Wydra at an enabled bottom point with room to carry. A pile over the pump first
	/// gives its trash and shows the pump; the pump is the next thing taken there.
	/// </summary>
	public void pickUp(NavPoint np) {
		if(np.hasPompka && np.pompkaRevealed) {
			if(Debugger.DebugLog) Debug.Log("[Pompki] Pump picked up");
			wydra.hasPompka = true;
			np.enabled = false;
		} else if(np.hasPompka) {
			np.pompkaRevealed = true;
			AdventureManager.Instance.PlaySpeech(470 + Random.Range(0, 4), true);
		} else {
			np.enabled = false;
			AdventureManager.Instance.PlaySpeech(474 + Random.Range(0, 4), true);
		}
		
		inventoryItems[niesione.Count].gameObject.SetActiveRecursively(true);
		niesione.Add(np);
		inventoryFull = niesione.Count >= inventoryItems.Length;
		
		StopCoroutine("Zabieranie");
		StartCoroutine("Zabieranie");
	}
	
	/// <summary>
	/// The otter's take clip loops, and SwimTo refuses while it plays: it ends here.
	/// </summary>
	IEnumerator Zabieranie() {
		yield return new WaitForSeconds(wydra.itemPickupDuration);
		if(!restart)
			wydra.SetIdle();
	}
	
	/// <summary>
	/// false: unloading at the surface (Wydra calls it every frame there, so an empty load is
	/// ignored); the pump wins the game. true: a fish made the otter drop everything, and each
	/// thing sinks back to where it was taken from.
	/// </summary>
	public void dropItemFromInventory(bool b) {
		if(niesione.Count == 0 || koniec)
			return;
		
		if(b) {
			// The last thing taken goes back first, so a pile over the pump is whole again.
			for(int i = niesione.Count - 1; i >= 0; i--) {
				NavPoint np = niesione[i];
				if(np.hasPompka && np.enabled)
					np.pompkaRevealed = false;
				np.enabled = true;
			}
			wydra.hasPompka = false;
		} else if(wydra.hasPompka) {
			Wygrana();
		} else if(PompkaOdkryta()) {
			AdventureManager.Instance.PlaySpeech(485 + Random.Range(0, 4), true);
		} else {
			AdventureManager.Instance.PlaySpeech(480 + Random.Range(0, 5), true);
		}
		
		ClearInventory();
	}
	
	bool PompkaOdkryta() {
		for(int i = 0; i < navPoints.Length; i++) {
			if(navPoints[i].hasPompka && navPoints[i].pompkaRevealed && navPoints[i].enabled)
				return true;
		}
		return false;
	}
	
	void ClearInventory() {
		niesione.Clear();
		inventoryFull = false;
		for(int i = 0; i < inventoryItems.Length; i++) {
			inventoryItems[i].gameObject.SetActiveRecursively(false);
		}
	}
	
	public void stopAllFish() {
		for(int i = 0; i < ryby.Length; i++) {
			if(ryby[i].fishState != Fish.SwimState.suprised)
				ryby[i].fishState = Fish.SwimState.stopped;
		}
	}
	
	/// <summary>
	/// After a fish (hit set) only the otter and the fish start over; otherwise the bottom and the
	/// lives are reset too.
	/// </summary>
	public void Restart() {
		if(Debugger.DebugLog) Debug.Log("[Pompki] Restart" + (hit ? " after a fish" : ""));
		StopCoroutine("Zabieranie");
		
		wydra.Restart();
		for(int i = 0; i < ryby.Length; i++) {
			ryby[i].Restart();
		}
		
		ClearInventory();
		
		if(!hit) {
			for(int i = 0; i < navPoints.Length; i++) {
				navPoints[i].enabled = true;
				navPoints[i].Restart();
			}
			ResetLife();
		}
		hit = false;
	}
	
	void Wygrana() {
		if(Debugger.DebugLog) Debug.Log("[Pompki] Pump brought up");
		koniec = true;
		wygrana = true;
		OnDetach();
		minigameUI.HideUI();
		StartCoroutine(Czekaj());
	}
	
	/// <summary>
	/// Called by Wydra 2 s after the third fish, which has already detached input and hidden the
	/// bar.
	/// </summary>
	public void FailGame() {
		if(Debugger.DebugLog) Debug.Log("[Pompki] Out of lives");
		koniec = true;
		wygrana = false;
		fade.PrepareToFadeOut();
		fade.StartFade(Fade2.FadeOut);
	}
	
	private IEnumerator Czekaj() {
		yield return new WaitForSeconds(1);
		fade.PrepareToFadeOut();
		fade.StartFade(Fade2.FadeOut);
	}
	
	public virtual void OnFadeFinish(int fadeType) {
		if(fadeType == Fade2.FadeOut) {
			if(!koniec) {
				Restart();
				fade.PrepareToFadeIn();
				fade.StartFade(Fade2.FadeIn);
				OnReplaySignal(false);
			} else {
				if(wygrana) {
					if(AdventureManager.Instance.GetFlagValue(AdventureGame.flag_Z_MainMenu_do_MG) == 0)
						AdventureManager.Instance.SetFlagValue(AdventureGame.flag_00_MG_pompka, 2);
					
					QuitModule(MiniGameReturnFlag.Success);
				} else {
					if(AdventureManager.Instance.GetFlagValue(AdventureGame.flag_Z_MainMenu_do_MG) == 0)
						AdventureManager.Instance.SetFlagValue(AdventureGame.flag_00_MG_pompka, 3);
					
					QuitModule(MiniGameReturnFlag.Fail);
				}
			}
		}
	}
}
