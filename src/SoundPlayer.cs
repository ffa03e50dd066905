using System;
using UnityEngine;

/// <summary>
/// Plays a SoundClip on its AudioSource. Handed out by SoundSystem.GetPlayer; a player that ends
/// or is stopped with release goes back to the system and is destroyed, so a kept reference
/// reads as null afterwards. The clip is timed here by Time.realtimeSinceStartup and the
/// AudioClip's length, so a clip started while timeScale is 0 still ends; the game's pause
/// stops the timer through SoundSystem.OnPause.
/// </summary>
public class SoundPlayer : MonoBehaviour
{
	/// <summary>
	/// Raised once when the clip or sequence ends, or when a playing player is stopped.
	/// </summary>
	public event SoundFinishedEventHandler Finished;
	
	/// <summary>
	/// Which volume of the SoundSystem applies; set from the clip's flags, except on the music
	/// player.
	/// </summary>
	public SoundType soundType = SoundType.Speech;
	
	private SoundClip soundClip;
	private int index;
	private bool playing;
	private bool paused;
	private float clipLength;
	private float clipTime;
	private float lastTime;
	
	/// <summary>
	/// The AudioSource's volume. SoundSystem sets it when the clip starts and whenever its
	/// volumes change.
	/// </summary>
	public float volume
	{
		get { return audio.volume; }
		set { audio.volume = value; }
	}
	
	/// <summary>
	/// True from PlaySoundClip until the clip ends or is stopped, paused time included.
	/// </summary>
	public bool isPlaying()
	{
		return playing;
	}
	
	public void PlaySoundClip(SoundClip clip)
	{
		soundClip = clip;
		if (soundType != SoundType.Music)
			soundType = (clip.flags & AudioClipFlags.Sfx) == AudioClipFlags.Sfx ? SoundType.Sfx : SoundType.Speech;
		
		if ((clip.flags & AudioClipFlags.Sequence) == AudioClipFlags.Sequence)
			index = 0;
		else
			index = UnityEngine.Random.Range(0, clip.clipNames.Length);
		
		playing = true;
		paused = false;
		volume = SoundSystem.Instance.GetVolume(soundType);
		PlayCurrent();
	}
	
	/// <summary>
	/// Same as Stop(true): callers that stop without a flag drop or replace the player.
	/// </summary>
	public void Stop()
	{
		Stop(true);
	}
	
	/// <summary>
	/// Stops the clip and raises Finished if it was playing; with release the player goes back
	/// to the SoundSystem.
	/// </summary>
	public void Stop(bool release)
	{
		End(release, true);
	}
	
	/// <summary>
	/// Stops and goes back to the SoundSystem without raising Finished (the scene that listened
	/// is being left).
	/// </summary>
	public void Release()
	{
		End(true, false);
	}
	
	/// <summary>
	/// Holds or resumes the clip's timer and its AudioSource; only a playing clip is affected.
	/// </summary>
	public void Pause(bool pause)
	{
		if (!playing || paused == pause)
			return;
		
		paused = pause;
		if (pause)
		{
			audio.Pause();
		}
		else
		{
			lastTime = Time.realtimeSinceStartup;
			audio.Play();
		}
	}
	
	private void PlayCurrent()
	{
		bool sfx = (soundClip.flags & AudioClipFlags.Sfx) == AudioClipFlags.Sfx;
		string clipName = soundClip.clipNames[index];
		string path = sfx ? String.Format(ResourceManager.SfxFileNameTemplateInt, clipName) : clipName;
		AudioClip clip = Resources.Load(path, typeof(AudioClip)) as AudioClip;
		
		if (clip == null)
		{
			if (Debugger.SoundSystemDebugLog) Debug.LogWarning("[SoundPlayer] Clip not found: " + path);
			clipLength = 0f;
		}
		else
		{
			if (Debugger.SoundSystemDebugLog) Debug.Log("[SoundPlayer] Play " + path + " (" + clip.length + " s)");
			clipLength = clip.length;
		}
		
		clipTime = 0f;
		lastTime = Time.realtimeSinceStartup;
		audio.clip = clip;
		// A single looped clip repeats on the source itself; a looped sequence restarts from here.
		audio.loop = (soundClip.flags & (AudioClipFlags.Loop | AudioClipFlags.Sequence)) == AudioClipFlags.Loop;
		audio.Play();
	}
	
	private void End(bool release, bool notify)
	{
		bool wasPlaying = playing;
		playing = false;
		paused = false;
		audio.Stop();
		
		// Released before Finished, so a handler that asks for a new player never gets this one.
		if (release)
			SoundSystem.Instance.ReleasePlayer(this);
		
		if (notify && wasPlaying && Finished != null)
			Finished(this);
	}
	
	private void Update()
	{
		if (!playing || paused)
			return;
		
		float now = Time.realtimeSinceStartup;
		clipTime += now - lastTime;
		lastTime = now;
		if (clipTime < clipLength)
			return;
		
		bool sequence = (soundClip.flags & AudioClipFlags.Sequence) == AudioClipFlags.Sequence;
		bool loop = (soundClip.flags & AudioClipFlags.Loop) == AudioClipFlags.Loop;
		if (sequence && index + 1 < soundClip.clipNames.Length)
		{
			index++;
			PlayCurrent();
		}
		else if (loop)
		{
			if (sequence)
			{
				index = 0;
				PlayCurrent();
			}
			else
			{
				clipTime -= clipLength;
			}
		}
		else
		{
			End(true, true);
		}
	}
}
