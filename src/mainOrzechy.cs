/*
 * Scene controller for the nut minigame, holding the flags `koniec`, `ugryzienie`, `start` and
 * `pauza` that `Orzechy` sets. It subscribes to the fade's `Finished` event on entering and
 * unsubscribes on leaving. After a fade-out it either restarts the round (fully, or keeping the
 * bite count after a bite) or, once ended, quits with a failure result when there was no success.
 * After a fade-in a pending bite restores the UI, plays a line and moves the life display on by
 * one. Three `lifeScore` entries show the current bite count.
 */
using UnityEngine;
using System.Collections.Generic;

public class mainOrzechy : BaseAdventureScene
{
	public Orzechy orzechy;
	public List<GameObject> guiBtns;
	public Fade2 fade;
	public GameObject czapla;
	public GameObject lifeTab;
	public GameObject[] lifeScore;
	public GameObject misGlowa;
	public bool koniec;
	public bool ugryzienie;
	public bool start;
	public bool pauza;

	public override void OnEnterScene()
	{
		base.OnEnterScene();
		fade.Finished += new FadeFinishedEventHandler(OnFadeFinish);
		start = true;
		czapla.animation["idle_3"].wrapMode = WrapMode.Loop;
		czapla.animation.Play("idle_3");
		// The local x is taken from the first button's world x minus 596.
		lifeTab.transform.localPosition = new Vector3(minigameUI.Buttons[0].transform.position.x - 596, 180, 80);
		lifeTab.SetActiveRecursively(true);
		ResetLife();
		AdventureManager.Instance.SetFlagValue(AdventureGame.flag_00_MG_orzechy, 3);
	}

	void ResetLife()
	{
		lifeScore[0].active = true;
		lifeScore[1].active = false;
		lifeScore[2].active = false;
	}

	public void LifeDown()
	{
		if (orzechy.failSuma < 3)
		{
			// Expects `failSuma` of 1 or 2: 1 swaps entry 0 for 1, 2 swaps entry 1 for 2; 0 would
			// index −1.
			lifeScore[orzechy.failSuma - 1].active = false;
			lifeScore[orzechy.failSuma].active = true;
			lifeScore[orzechy.failSuma].animation.Play();
		}
	}

	private void Update()
	{
		CheckSkip();
	}

	public override void OnLeaveScene()
	{
		base.OnLeaveScene();
		// Removal with a fresh delegate works because delegates compare equal by target and
		// method.
		fade.Finished -= new FadeFinishedEventHandler(OnFadeFinish);
	}

	public override void OnAttach()
	{
		base.OnAttach();
		start = false;
	}

	public override void OnDetach()
	{
		base.OnDetach();
	}

	public override void OnRestart()
	{
		base.OnRestart();
		orzechy.MisStop(true);
		pauza = true;
		fade.PrepareToFadeOut();
		fade.StartFade(Fade2.FadeOut);

	}

	public override void OnReplay()
	{
		// Replay is ignored after the game has ended or while a bite's fade sequence is pending.
		if (!koniec && !ugryzienie)
		{
			base.OnReplay();
			orzechy.MisStop(true);
		}
	}

	public virtual void OnFadeFinish(int fadeType)
	{
		if (fadeType == Fade2.FadeOut)
		{
			if (!koniec)
			{
				orzechy.StopAllCoroutines();
				fade.PrepareToFadeIn();
				fade.StartFade(Fade2.FadeIn);
				if (!ugryzienie)
				{
					// The full restart zeroes bites and lives; the bite path below keeps
					// `failSuma` so the count carries over.
					orzechy.failSuma = 0;
					orzechy.WykonajRestart();
					orzechy.Init();
					ResetLife();
					OnReplaySignal(false);
				}
				else
				{
					orzechy.WykonajRestart();
					orzechy.Init();
				}
			}
			else
			{
				if (!orzechy.sukces)
				{
					if (AdventureManager.Instance.GetFlagValue(AdventureGame.flag_Z_MainMenu_do_MG)==0)
					{
						// Stores 3 only when `flag_Z_MainMenu_do_MG` is 0.
						AdventureManager.Instance.SetFlagValue(AdventureGame.flag_00_MG_orzechy, 3);
					}
					QuitModule(MiniGameReturnFlag.Fail);
				}
			}
		}
		if (fadeType == Fade2.FadeIn)
		{
			if (ugryzienie)
			{
				minigameUI.ShowUI();
				AdventureManager.Instance.PlaySpeech(216);
				ugryzienie = false;
				// Runs after `ugryzienie` is cleared, so a later fade-in does not advance the
				// lives again.
				LifeDown();
			}
			pauza = false;
		}
	}
}
