/*
 * Fades the music volume linearly over FADE_LEN seconds. Start takes the current volume as
 * startVolume. In restore mode the target becomes AdventureManager.savedMusicVolume; otherwise the
 * current volume is first saved there, so a later restore step returns to it. Update advances time
 * and applies the lerp each frame until the fade ends.
 */
using UnityEngine;

[System.Serializable]
[AddComponentMenu("Adventure/Cutscenes/MusicVolumeCutscene")]
public class MusicVolumeCutscene : Cutscene
{
    public float volume;    // % of max
    public bool restore;    // Restore previously saved music volume level

    // Gradual fade in time in seconds
    public static readonly float FADE_LEN = 0.5f;
    public static readonly float FADE_LEN_INV = 1.0f / FADE_LEN;

    protected float time;
    protected float startVolume;


    public MusicVolumeCutscene(float volume, bool restore)
        : this(Cutscene.IgnoreCutsceneId, CutsceneFlags.Default, volume, restore)
    { }

    public MusicVolumeCutscene(int id, CutsceneFlags flags, float volume, bool restore)
        : base(id, flags)
    {
        this.volume = volume;
        this.restore = restore;
    }

    public override void Start()
    {
        base.Start();
        time = 0.0f;

        if (restore)
        {
            startVolume = SoundSystem.Instance.MusicVolume;
            volume = AdventureManager.Instance.savedMusicVolume;
        }
        else
        {
            AdventureManager.Instance.savedMusicVolume = SoundSystem.Instance.MusicVolume;
            startVolume = SoundSystem.Instance.MusicVolume;
        }
    }

    private void SetVol()
    {
        // Example: startVolume 1, volume 0.2 and time 0.25 give t = 0.5 and a volume of 0.6.
        SoundSystem.Instance.MusicVolume = Mathf.Lerp(startVolume, volume, time * FADE_LEN_INV);
    }

    public override bool Update()
    {
        // If the base class ends the step, the fade stops at its current level.
        if (!base.Update()) return false;

        time += Time.deltaTime;
        // On the last frame time is clamped, so the target volume is set exactly before the step
        // ends.
        if (time > FADE_LEN)
        {
            time = FADE_LEN;
            SetVol();
            return false;
        }

        SetVol();

        return true;
    }
}
