/*
 * Fades a full-screen overlay in or out with the "fadeIn" and "fadeOut" animations and, when
 * setVolumeWithFade is set, ties master volume to the overlay's alpha. A Prepare method sets the
 * starting colour and captures the volume. StartFade plays the clip and enables Update, which
 * lowers the volume as alpha rises. OnFinished sets the end volume, hides the overlay after a
 * fade-in, raises Finished and disables the component. At a zero time scale, playback goes through
 * AnimationManager and a real-time coroutine calls OnFinished.
 */
using UnityEngine;
using System;
using System.Collections;

public class Fade : MonoBehaviour
{
	/// <summary>
	/// Indices into animationNames, matching the int values of FadeType, which StartFade(FadeType)
	/// casts straight to.
	/// </summary>
	public static readonly int FadeIn = 0;
	public static readonly int FadeOut = 1;
	
	public static readonly Color preFadeIn = new Color(0,0,0,1);
	public static readonly Color preFadeOut = new Color(0,0,0,0);
    private static string[] animationNames = { "fadeIn", "fadeOut" };
	
	public enum FadeType
	{
		FadeIn,
		FadeOut
	}
	
	public FadeFinishedEventHandler Finished;

    public bool setVolumeWithFade = true;

    public void PrepareToFadeIn()
    {
        renderer.sharedMaterial.color = preFadeIn;
        renderer.enabled = true;

        // sndSys is assigned only in the Prepare methods, so one of them must run before StartFade
        // or Update uses it.
        sndSys = SoundSystem.Instance;
        volume = sndSys.MasterVolume;

        animState = null;

        // With playAutomatically the default clip is already running, so it is tracked for volume
        // without a StartFade call.
        if (animation.playAutomatically) {
            animState = animation[animation.clip.name];
            enabled = setVolumeWithFade;
        }
        else
        {
            enabled = false;
        }
    }
	
	public void PrepareToFadeOut()
	{
        renderer.sharedMaterial.color = preFadeOut;
        renderer.enabled = true;            

        sndSys = SoundSystem.Instance;
        volume = sndSys.MasterVolume;
	}

    public void StartFade(int fadeType)
	{
        if (Debugger.DebugLog)
            Debug.Log("[Fade] StartFade " + (fadeType == FadeIn ? "In" : "Out"));
		animState = animation[animationNames[fadeType]];
		animation.Rewind(animationNames[fadeType]);
        animation.Play(animationNames[fadeType]);
        enabled = setVolumeWithFade;

        if (fadeType == FadeOut)
            volume = sndSys.MasterVolume;

        // At a time scale of zero or below, FadeEnd waits the clip's length in real time and then
        // calls OnFinished.
        if (Time.timeScale <= 0) {
            transform.GetComponent<AnimationManager>().PlayAnimation(animationNames[fadeType]);
            StartCoroutine ("FadeEnd", fadeType);
        }
	}

    IEnumerator FadeEnd(int fadeType) {
        // DateTime.Now is wall-clock time, unaffected by Time.timeScale, and yield return null
        // resumes every frame even while paused.
        DateTime timeToShowNextElement = System.DateTime.Now.AddSeconds (animation [animationNames [fadeType]].length);
        while (System.DateTime.Now < timeToShowNextElement) {
            yield return null;
        }
        OnFinished(fadeType);
    }

	public void StartFade(FadeType fadeType)
	{
        StartFade((int)fadeType);
	}

    public void HideFade()
    {
        renderer.enabled = false;
    }
	
	public void OnFinished(int fadeType)
    {
        if (Debugger.DebugLog)
            Debug.Log("[Fade] Finished " + (animationNames[fadeType]));
		
        if (fadeType == FadeIn) {
            HideFade();
            if(setVolumeWithFade)
                AdjustVolume(1);
        }
        else {
            if(setVolumeWithFade)
                AdjustVolume(0);
        }

		if (Finished != null) 
        {
            // After a paused fade, the current scene's OnResume(false) runs before listeners are
            // told.
            if(Time.timeScale <= 0) {
                AdventureManager.Instance.CurrentScene.OnResume(false);
            }
			Finished(fadeType);
		}
        enabled = false;
        animState = null;
	}

    void AdjustVolume(float t) {
        float vol;
        // Maps t in 0..1 to 30%..100% of the captured volume: with volume 0.8 and t 0.5, 0.24 +
        // 0.28 gives 0.52.
        vol = 0.3f * volume + t * 0.7f * volume; 
        sndSys.MasterVolume = vol;
    }
	
    SoundSystem sndSys;
    AnimationState animState;
    float volume;
	void Update()
	{
        if (animState != null && animState.enabled)
        {
            AdjustVolume(1 - renderer.sharedMaterial.color.a);
		}
	}
}
