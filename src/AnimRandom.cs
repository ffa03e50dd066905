/*
 * Loops forever, cross-fading to a randomly chosen clip of this object's Animation and waiting
 * that state's length between picks.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AnimRandom : MonoBehaviour {

	// Use this for initialization
	void Start () {
        StartCoroutine("RandomAnim");
	}

    IEnumerator RandomAnim() {

        Animation anim = animation;

        List<string> animNames = new List<string>();

        foreach (AnimationState state in anim) {
            animNames.Add(state.name);
        }

        while (true) {
            // The int overload excludes the upper bound, so every index is valid.
            int clipIdx = Random.Range(0, animNames.Count);
            AnimationState state = anim.CrossFadeQueued(animNames[clipIdx]);

            yield return new WaitForSeconds(state.length);
        }
    }
}
