/*
 * Unlocks the mini section when the three BrodcastCollider objects tagged "1", "2" and "3" are all
 * touched within a window that starts at the first touch. Update counts that window and clears all
 * three flags once it passes 3 seconds. Touches count only while miniBlocked is active. Unlocking
 * marks the game finished in AdventureManager and PlayerPrefs, plays the klodka animation, and
 * after 0.4 s swaps miniBlocked for miniGood.
 */
using UnityEngine;
using System.Collections;

public class CheatMenu : MonoBehaviour {
    public BrodcastCollider[] kwiat;
    private float time;
    private bool kwiat1,kwiat2,kwiat3;
    private bool timeStart;
    public GameObject miniBlocked,miniGood;
    public GameObject klodka;
	// Use this for initialization
	void Start () {
        // Needs at least three entries in kwiat; all three share one handler and are told apart by
        // tag.
        kwiat[0].Input += new BrodcastCollider.InputEventHandler(KwiatClick);
        kwiat[1].Input += new BrodcastCollider.InputEventHandler(KwiatClick);
        kwiat[2].Input += new BrodcastCollider.InputEventHandler(KwiatClick);
        kwiat1 = false;
        kwiat2 = false;
        kwiat3 = false;
        timeStart = false;
        time = 0;
	}
	
	// Update is called once per frame
	void Update () {
        if (timeStart)
        {
            time += Time.deltaTime;
            if (time > 3)
            {
                timeStart = false;
                kwiat1 = false;
                kwiat2 = false;
                kwiat3 = false;
            }
            
        }
	}

    void KwiatClick(InputPhase input, BrodcastCollider b)
    {
        if (input == InputPhase.Began)
        {
            if (miniBlocked.active)
            {
                if (b.tag == "1") { kwiat1 = true; }
                if (b.tag == "2") { kwiat2 = true; }
                if (b.tag == "3") { kwiat3 = true; }
                // The first touch starts the timer, and later touches don't restart it.
                if (!timeStart) 
                {
                    timeStart = true;
                    time = 0;
                }
                if (kwiat1 && kwiat2 && kwiat3)
                {
                    UnlockMinis();
                }
            }
        }
    }
    void UnlockMinis()
    {
        AdventureManager.Instance.gameFinished = true;
        // Stored under "finished" as 1, so the flag persists between runs.
        PlayerPrefs.SetInt("finished",1);
        klodka.animation.Play("klodka_znika");
        StartCoroutine("Wait");

    }

    private IEnumerator Wait()
    {
        yield return new WaitForSeconds(0.4f);
        miniBlocked.SetActiveRecursively(false);
        miniGood.SetActiveRecursively(true);
        miniGood.animation.Play();
    }
}
