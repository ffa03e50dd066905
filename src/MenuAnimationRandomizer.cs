/*
 * While enabled, a coroutine waits a random 1 to 3 seconds, then picks an index that differs from
 * the last when possible. It plays "LiscRuch" on that lisc entry, or on the liscNew entry if that
 * one is active, and then plays the matching plusk animation. Enabling resets plusk colors to
 * transparent white and restarts the loop.
 */
using UnityEngine;
using System.Collections;

public class MenuAnimationRandomizer : MonoBehaviour {
	public GameObject[] lisc;
    public GameObject[] liscNew;
	public GameObject[] plusk;
	
	public int lastR = -1;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnEnable() {
		for (int i = 0; i < plusk.Length; i++) {
			plusk[i].renderer.material.color = new Color(1,1,1,0);
		}
		lastR = -1;
		StopCoroutine("AnimLoop");
		StartCoroutine("AnimLoop");
	}
	
	void OnDisable() {
		StopCoroutine("AnimLoop");
	}
	
	IEnumerator AnimLoop() {

		while (true) {
			
			float time = Random.Range(1.0f, 3.0f);
			yield return new WaitForSeconds(time);

            int r;
			do {
				r = Random.Range(0, lisc.Length);
			} while (lastR == r && lisc.Length > 1);
			
			lastR = r;

            // r indexes liscNew, when it is not empty, and plusk, so both need at least as many
            // entries as lisc.
            if (liscNew.Length > 0)
            {
                if (liscNew[r].active)
                {
                    liscNew[r].animation.Play("LiscRuch");
                }
                else
                {
                    lisc[r].animation.Play("LiscRuch");
                }
            } else {
                lisc[r].animation.Play("LiscRuch");
            }
			
			plusk[r].animation.Play();
		}
		
	}

    public void Stop()
    {
        StopCoroutine("AnimLoop");
    }
}
