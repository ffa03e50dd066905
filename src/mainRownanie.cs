/*
 * Hosts the quiz scene. On entry it starts Rownanie and offsets the camera on narrow screens, and
 * on attach it begins a game. A fade-out restarts the quiz, or ends it through KoniecMiniGry once
 * koniec is set.
 */
using UnityEngine;
using System.Collections.Generic;

public class mainRownanie : BaseAdventureScene {
	
	public Rownanie row;
	
	public List<GameObject> guiBtns;
	
	public Fade2 fade;
	
	public bool koniec;
	bool start;
	
	public override void OnEnterScene() {
		
		base.OnEnterScene();
		
		fade.Finished += new FadeFinishedEventHandler(OnFadeFinish);
		
		row.StartGry();
		
		// Half of the view width. Below 22 units the camera rig shifts left by the shortfall; for
		// example, size 10 at 4:3 gives 13.33 and an offset of −8.67.
		Vector3 realSize = new Vector3(Camera.main.orthographicSize * 2.0f * Camera.main.aspect, Camera.main.orthographicSize * 2.0f, 0) * 0.5f;
		
		if(realSize.x < 22.0f) {
			Camera.main.transform.parent.transform.localPosition = new Vector3(realSize.x - 22.0f, 0, -150);
		}
		
		koniec = false;
		start = true;
		
		AdventureManager.Instance.SetFlagValue(AdventureGame.flag_00_MG_rownanie, 3);
	}
	
	void Update() {
		CheckSkip();
	}
	
	public override void OnLeaveScene() {
		
		base.OnLeaveScene();
		
		fade.Finished -= new FadeFinishedEventHandler(OnFadeFinish);
		
	}
	
	public override void OnAttach() {
		
		base.OnAttach();

		if(start) {
			minigameDescriptionSpeechId = new int[1];
			minigameDescriptionSpeechId[0] = 537;
			start = false;
		}
		if(row.start)
		{
			row.NowaGra();
		}		
		
	}
	
	public override void OnRestart() {
		base.OnRestart();
		fade.PrepareToFadeOut();
		fade.StartFade(Fade2.FadeOut);		
	}
	
	public override void OnReplay() {
		
		if(!koniec)
				base.OnReplay();
	}
	
	private void WykonajRestart(){
		row.start = true;
		row.Init();
	}
	
	/// <summary>
	/// A fade-out without koniec is a restart: coroutines stop, the buttons stay hidden while the
	/// screen fades back in, and the board is reinitialized. The buttons return when the fade-in
	/// finishes.
	/// </summary>
	public virtual void OnFadeFinish(int fadeType)
	{
		if(fadeType == Fade2.FadeOut)
		{
			if(!koniec)
			{
				row.StopAllCoroutines();
				guiBtns[0].active = false;
				guiBtns[1].active = false;
				guiBtns[2].active = false;
				
				fade.PrepareToFadeIn();
				fade.StartFade(Fade2.FadeIn);
				WykonajRestart();
				
				minigameDescriptionSpeechId = new int[2];
				minigameDescriptionSpeechId[0] = 527;
				minigameDescriptionSpeechId[1] = 1158;
				OnReplaySignal(false);
				start = true;
			} else {
				row.KoniecMiniGry();
			}
		}
		
		if(fadeType == Fade2.FadeIn)
		{
			guiBtns[0].active = true;
			guiBtns[1].active = true;
			guiBtns[2].active = true;
		}
	}
	
}
