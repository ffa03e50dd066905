using UnityEngine;
using System.Collections.Generic;

public class LiscieRandomizer : MonoBehaviour {
	List<GameObject> lisc;

	int lastR;

	// Use this for initialization
	void Start () {
		lastR = -1;
		
		lisc = new List<GameObject>();
		
		// Each child with a Sprite is one candidate; only one is shown at a time.
		Sprite[] ls = GetComponentsInChildren<Sprite>();
		foreach (Sprite l in ls) {
			lisc.Add(l.gameObject);
		}

		RandomLisc();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void AnimationEnd() {
		RandomLisc();
	}

	void RandomLisc() {
		HideLisc();
		int r;
		// With more than one object, redraws until the pick differs from the last one, so no object plays twice in a row.
		do {
			r = Random.Range(0, lisc.Count);
		} while(r == lastR && lisc.Count > 1);
		
		lastR = r;

		lisc[r].SetActiveRecursively(true);
		if (lisc[r].animation != null) {
			lisc[r].animation.Play();
		}
	}

	void HideLisc() {
		for (int i = 0; i < lisc.Count; i++) {
			if (lisc[i].animation != null) {
				lisc[i].animation.Stop();
			}
			lisc[i].SetActiveRecursively(false);
		}
	}
}
