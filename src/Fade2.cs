/*
 * Same overlay fade as Fade, but it drives music volume linearly from the overlay alpha, so a
 * fully opaque overlay silences the music. Start captures the music volume and PrepareToFadeOut
 * recaptures it. StartFade enables the clip's state and plays it. OnFinished sets the end volume,
 * hides the overlay after a fade-in, raises Finished and disables the component. There is no
 * separate path for a zero time scale.
 */
using UnityEngine;

public class Fade2 : MonoBehaviour
{
	public static readonly int FadeIn = 0;
	public static readonly int FadeOut = 1;
	
	public static readonly Color preFadeIn = new Color(0,0,0,1);
	public static readonly Color preFadeOut = new Color(0,0,0,0);
    private static string[] animationNames = {"fadeIn", "fadeOut"};

	public FadeFinishedEventHandler Finished;

    public bool setVolumeWithFade = true;

    // Use this for initialization
    void Start()
    {
        sndSys = SoundSystem.Instance;
        volume = sndSys.MusicVolume;
        animState = null;
    }

    public void PrepareToFadeIn()
    {
        renderer.sharedMaterial.color = preFadeIn;
        renderer.enabled = true;

        animState = null;

        if (animation.playAutomatically) {
            animState = animation[animation.clip.name];
            enabled = setVolumeWithFade;
            if (Debugger.DebugLog)
                UnityEngine.Debug.Log(animState);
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

        // The saved music volume is captured here and in Start, so a fade-in reuses the last captured
        // value.
        volume = sndSys.MusicVolume;
	}

    public void StartFade(int fadeType)
	{
        if (Debugger.DebugLog)
            Debug.Log("[Fade] StartFade " + (fadeType == FadeIn ? "In" : "Out"));
        animState = animation[animationNames[fadeType]];
        animState.enabled = true;
        animation.Play(animationNames[fadeType]);

        enabled = setVolumeWithFade;
	}

    public void HideFade()
    {
        renderer.enabled = false;
    }
	
	void OnFinished(int fadeType)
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
			Finished(fadeType);
		}
        enabled = false;
        animState = null;
	}

    void AdjustVolume(float t)
    {
        float vol;
        // Linear scaling: t 1 restores the captured volume and t 0 mutes it. At alpha 0.25, Update
        // passes 0.75, giving 75% of it.
        vol =  t * volume; 
        sndSys.MusicVolume = vol;
    }
	
    SoundSystem sndSys;
    AnimationState animState;
    float volume;
    void Update()
	{
        // Runs only while the component is enabled: StartFade and PrepareToFadeIn set enabled from
        // setVolumeWithFade, and OnFinished clears it.
        if (animState != null) {
            if (animState.enabled)
            {
                AdjustVolume(1 - renderer.sharedMaterial.color.a);
            }
        }
	}
}
