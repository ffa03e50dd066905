/*
 * Shows a knight asleep or awake according to a game flag. The first Update reads the flag once.
 * For Spi it starts both snoring sources and idle_1; for nieSpi it plays idle_2. ChangeState reads
 * the flag again and cross-fades through the wake-up or fall-asleep clip into the matching idle.
 * After falling asleep, snoring restarts only once that clip's length has passed. Start must run
 * before ChangeState so the two clip states exist.
 */
using System.Collections;
using UnityEngine;

public class RycerzState : MonoBehaviour {

/// <summary>
/// The flag value is cast to this enum, so 0 means Spi and 1 means nieSpi. Any other value matches
/// neither branch and nothing plays.
/// </summary>
private enum State
{
	Spi,
	nieSpi
}

	///Check state.
	bool checkState;
	///The state.
	State state;
	///The rycerz.
	public GameObject rycerz;
	///The wstawanie.
	AnimationState wstawanie;
	///The zasypianie.
	AnimationState zasypianie;
	///The chrapanie.
	public AudioSource[] chrapanie;
	
	/// <summary>
	/// Start this instance.
	/// </summary>
	void Start () {
		checkState=true;
	wstawanie = rycerz.animation["wstawanie"];
	zasypianie = rycerz.animation["Zasypianie"];
	wstawanie.wrapMode = WrapMode.Once;
	zasypianie.wrapMode = WrapMode.Once;
	}
	
	/// <summary>
	/// Update this instance.
	/// </summary>
	void Update () {
		if(checkState)
		{
		state=(State)AdventureManager.Instance.GetFlagValue(AdventureGame.flag_12helm_rozmowa_z_bosmanem);
			if(state==State.Spi)
				{
				chrapanie[0].Play();
				chrapanie[1].Play();
				rycerz.animation.Play("idle_1");
				}
			if(state==State.nieSpi)
				{
				rycerz.animation.Play("idle_2");
				}
				if(Debugger.DebugLog){Debug.Log("------------------------------------------------------------------------ Rycerz "+state.ToString());}
				checkState=false;
		}
	}
	
	/// <summary>
	/// Changes the state.
	/// </summary>
	public void ChangeState()
	{
		state=(State)AdventureManager.Instance.GetFlagValue(AdventureGame.flag_12helm_rozmowa_z_bosmanem);
		if(Debugger.DebugLog){Debug.Log("------------------------------------------------------------------------ Rycerz "+state.ToString());}
			if(state==State.nieSpi)
				{
				chrapanie[0].Stop();
				chrapanie[1].Stop();
				rycerz.animation.CrossFade(wstawanie.name,0.5f);
				rycerz.animation.CrossFadeQueued("idle_2",2.0f);
				}
			if(state==State.Spi)
				{
				rycerz.animation.CrossFade(zasypianie.name,0.5f);
				rycerz.animation.CrossFadeQueued("idle_1",2.0f);
				StartCoroutine("ActiveChrapanie",zasypianie.length);
				}
	}
	
	/// <summary>
	/// Actives the chrapanie.
	/// </summary>
	/// <returns>The chrapanie.</returns>
	/// <param name="czas">Czas.</param>
	IEnumerator ActiveChrapanie(float czas)
		{
			yield return new WaitForSeconds(czas);
			chrapanie[0].Play();
			chrapanie[1].Play();
		}

}
