/*
 * Collects every state of an Animation component, sets each to loop, and offers an on-screen GUI
 * to step through them and cross-fade to the selected one. Start builds the list and plays the
 * first state, and ResetModel reruns Start after another component swaps in a new anim. The "<"
 * and ">" buttons only move index with wraparound, and Play applies it.
 */
using UnityEngine;
using System.Collections.Generic;

public class AnimEnumerate : MonoBehaviour
{
    public static readonly float Radius = 15.0f;

    public Animation anim;

    public Vector2 pos;

    List<AnimationState> states;
    int index;

    /// <summary>
    /// The size is taken from Screen.width when the component is created, so later resolution
    /// changes don't resize the area.
    /// </summary>
    Rect rc = new Rect(80, 30, Screen.width - 100, 100);

	// Use this for initialization
	void Start () {
        if (anim == null) {
            anim = GetComponent<Animation>();
        }

        states = new List<AnimationState>();

        foreach (AnimationState state in anim) {
            state.wrapMode = WrapMode.Loop;
            states.Add(state);
        }

        index = 0;

        // An Animation with no states leaves the list empty, and states[0] throws here.
        anim.CrossFade(states[index].name);
	}

    public void ResetModel() {
        Start();
    }
	
	// Update is called once per frame
	void Update () {

	}

    public void NextAnimation() {
        // Modulo wraps, e.g. with 3 states index 2 goes to 0.
        index = (index + 1) % states.Count;
    }

    public void PrevAnimation() {
        if (index > 0) {
            index--;
        } else {
            index = states.Count - 1;
        }
    }

    public void PlayAnimation() {
        anim.CrossFade(states[index].name);
    }

    private void OnGUI() {
        GUILayout.BeginArea(rc);

        GUILayout.BeginVertical();

        GUILayout.BeginHorizontal();
        if (GUILayout.Button("<", GUILayout.Width(100), GUILayout.Height(50))) {
            PrevAnimation();
        }
        if (GUILayout.Button("Play", GUILayout.Width(100), GUILayout.Height(50))) {
            PlayAnimation();
        }
        if (GUILayout.Button(">", GUILayout.Width(100), GUILayout.Height(50))) {
            NextAnimation();
        }
        GUILayout.EndHorizontal();

        GUILayout.Label(states[index].name);

        GUILayout.EndVertical();

        GUILayout.EndArea();
    }

}
