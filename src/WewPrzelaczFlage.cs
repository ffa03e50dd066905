/*
 * Plays cutscene 232 through the checked call, but only when the flag equals 1.
 */
using UnityEngine;

public class WewPrzelaczFlage : MonoBehaviour {

	public static void WiewPrzelaczWlacz ()
		{
			if(AdventureManager.Instance.GetFlagValue(AdventureGame.flag_05wewiorka_zamawia_rozmowe)==1)
			{
			CutsceneManager.Instance.PlayCutsceneCheck(232);
			}
		}

}
