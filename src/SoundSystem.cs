using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Kept across scenes. Hands out SoundPlayers (each on its own child object, destroyed when
/// released), plays the scene's music, and applies the master, music, speech and sfx volumes
/// to the players by kind. The volumes are kept in PlayerPrefs: under MUSIC_VOL, SPEECH_VOL
/// and SFX_VOL for the menu, and with the save slot appended for a game.
/// </summary>
public class SoundSystem : MonoBehaviour
{
	public const string MUSIC_VOL = "MUSIC_VOL";
	public const string SPEECH_VOL = "SPEECH_VOL";
	public const string SFX_VOL = "SFX_VOL";
	
	private static SoundSystem instance = null;
	
	/// <summary>
	/// Finds the system or creates one; either way it is kept across level loads.
	/// </summary>
	public static SoundSystem Instance
	{
		get
		{
			if (instance == null)
			{
				instance = FindObjectOfType(typeof(SoundSystem)) as SoundSystem;
				if (instance == null)
				{
					if (Debugger.DebugLog) Debug.Log("[SoundSystem] Create instance");
					GameObject go = new GameObject("SoundSystem");
					instance = go.AddComponent<SoundSystem>();
				}
				DontDestroyOnLoad(instance.gameObject);
			}
			return instance;
		}
	}
	
	private float masterVolume = 1f;
	private float musicVolume = 1f;
	private float speechVolume = 1f;
	private float sfxVolume = 1f;
	private bool muted;
	
	private List<SoundPlayer> players = new List<SoundPlayer>();
	private SoundPlayer musicPlayer;
	private string[] music;
	private MusicPlayMode musicMode;
	private int musicIndex;
	
	/// <summary>
	/// Scales every kind; the fades move it.
	/// </summary>
	public float MasterVolume
	{
		get { return masterVolume; }
		set { masterVolume = value; AdjustPlayerVolumes(); }
	}
	
	public float MusicVolume
	{
		get { return musicVolume; }
		set { musicVolume = value; AdjustPlayerVolumes(); }
	}
	
	public float SpeechVolume
	{
		get { return speechVolume; }
		set { speechVolume = value; AdjustPlayerVolumes(); }
	}
	
	public float SfxVolume
	{
		get { return sfxVolume; }
		set { sfxVolume = value; AdjustPlayerVolumes(); }
	}
	
	/// <summary>
	/// The volume a player of this kind plays at: master times the kind's volume.
	/// </summary>
	public float GetVolume(SoundType type)
	{
		switch (type)
		{
		case SoundType.Music:
			return masterVolume * musicVolume;
		case SoundType.Sfx:
		case SoundType.DialogSfx:
			return masterVolume * sfxVolume;
		default:
			return masterVolume * speechVolume;
		}
	}
	
	public void AdjustPlayerVolumes()
	{
		for (int i = 0; i < players.Count; i++)
		{
			if (players[i] != null)
				players[i].volume = GetVolume(players[i].soundType);
		}
		if (musicPlayer != null)
			musicPlayer.volume = GetVolume(SoundType.Music);
	}
	
	/// <summary>
	/// A new player; it is released when its clip ends or by Stop / StopAndReleasePlayer.
	/// </summary>
	public SoundPlayer GetPlayer()
	{
		SoundPlayer player = CreatePlayer("SoundPlayer");
		players.Add(player);
		return player;
	}
	
	/// <summary>
	/// Called by the player itself; the music player is not handed out and stays.
	/// </summary>
	public void ReleasePlayer(SoundPlayer player)
	{
		if (players.Remove(player))
			Destroy(player.gameObject);
	}
	
	public void StopAndReleasePlayer(SoundPlayer player)
	{
		if (player != null)
			player.Stop(true);
	}
	
	/// <summary>
	/// Stops every handed-out player (each raises Finished); the music plays on.
	/// </summary>
	public void StopAndReleaseAll()
	{
		SoundPlayer[] all = players.ToArray();
		for (int i = 0; i < all.Length; i++)
		{
			if (all[i] != null)
				all[i].Stop(true);
		}
	}
	
	private SoundPlayer CreatePlayer(string name)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = transform;
		go.AddComponent<AudioSource>();
		SoundPlayer player = go.AddComponent<SoundPlayer>();
		player.audio.mute = muted;
		return player;
	}
	
	public void MuteSounds()
	{
		SetMute(true);
	}
	
	public void UnMuteSounds()
	{
		SetMute(false);
	}
	
	private void SetMute(bool mute)
	{
		if (Debugger.SoundSystemDebugLog) Debug.Log("[SoundSystem] Mute " + mute);
		muted = mute;
		for (int i = 0; i < players.Count; i++)
		{
			if (players[i] != null)
				players[i].audio.mute = mute;
		}
		if (musicPlayer != null)
			musicPlayer.audio.mute = mute;
	}
	
	/// <summary>
	/// The game's pause holds speech and effects; the music plays on under the pause menu.
	/// </summary>
	public void OnPause()
	{
		for (int i = 0; i < players.Count; i++)
		{
			if (players[i] != null)
				players[i].Pause(true);
		}
	}
	
	public void OnResume()
	{
		for (int i = 0; i < players.Count; i++)
		{
			if (players[i] != null)
				players[i].Pause(false);
		}
	}
	
	/// <summary>
	/// The scene's sounds end with it: every handed-out player is released without Finished,
	/// since its listeners belong to the scene being left. The master volume, which a fade-out
	/// leaves lowered, is set back for the next scene's fade to take. The music plays on until
	/// the next scene's SetMusic.
	/// </summary>
	public void OnLeave()
	{
		if (Debugger.SoundSystemDebugLog) Debug.Log("[SoundSystem] OnLeave");
		SoundPlayer[] all = players.ToArray();
		for (int i = 0; i < all.Length; i++)
		{
			if (all[i] != null)
				all[i].Release();
		}
		players.Clear();
		MasterVolume = 1f;
	}
	
	/// <summary>
	/// Plays the scene's music clips by name, one after another (Sequence) or picked at random
	/// (Random), over and over. The same list as the one playing carries on; none stops the
	/// music.
	/// </summary>
	public void SetMusic(MusicPlayMode mode, string[] music)
	{
		musicMode = mode;
		if (music == null || music.Length == 0)
		{
			this.music = null;
			if (musicPlayer != null)
				musicPlayer.Stop(false);
			return;
		}
		if (musicPlayer != null && musicPlayer.isPlaying() && SameMusic(music))
			return;
		
		this.music = music;
		musicIndex = mode == MusicPlayMode.Random ? Random.Range(0, music.Length) : 0;
		if (musicPlayer == null)
		{
			musicPlayer = CreatePlayer("MusicPlayer");
			musicPlayer.soundType = SoundType.Music;
			musicPlayer.Finished += musicPlayer_Finished;
		}
		PlayMusic();
	}
	
	private bool SameMusic(string[] other)
	{
		if (music == null || music.Length != other.Length)
			return false;
		for (int i = 0; i < music.Length; i++)
		{
			if (music[i] != other[i])
				return false;
		}
		return true;
	}
	
	private void PlayMusic()
	{
		if (Debugger.SoundSystemDebugLog) Debug.Log("[SoundSystem] Music " + music[musicIndex]);
		musicPlayer.PlaySoundClip(new SoundClip(AudioClipFlags.Sequence, music[musicIndex]));
	}
	
	private void musicPlayer_Finished(SoundPlayer player)
	{
		// Set to null by SetMusic before its Stop, so a stopped music does not start again.
		if (music == null)
			return;
		if (musicMode == MusicPlayMode.Random)
			musicIndex = Random.Range(0, music.Length);
		else
			musicIndex = (musicIndex + 1) % music.Length;
		PlayMusic();
	}
	
	/// <summary>
	/// The save slot's volumes; a slot without them takes the menu's, or full volume.
	/// </summary>
	public void LoadPrefs()
	{
		int slot = AdventureManager.Instance.saveSlot;
		musicVolume = PlayerPrefs.GetFloat(MUSIC_VOL + slot, PlayerPrefs.GetFloat(MUSIC_VOL, 1f));
		speechVolume = PlayerPrefs.GetFloat(SPEECH_VOL + slot, PlayerPrefs.GetFloat(SPEECH_VOL, 1f));
		sfxVolume = PlayerPrefs.GetFloat(SFX_VOL + slot, PlayerPrefs.GetFloat(SFX_VOL, 1f));
		AdjustPlayerVolumes();
	}
	
	public void CommitPrefs()
	{
		int slot = AdventureManager.Instance.saveSlot;
		PlayerPrefs.SetFloat(MUSIC_VOL + slot, musicVolume);
		PlayerPrefs.SetFloat(SPEECH_VOL + slot, speechVolume);
		PlayerPrefs.SetFloat(SFX_VOL + slot, sfxVolume);
	}
	
	public void LoadMenuPrefs()
	{
		musicVolume = PlayerPrefs.GetFloat(MUSIC_VOL, 1f);
		speechVolume = PlayerPrefs.GetFloat(SPEECH_VOL, 1f);
		sfxVolume = PlayerPrefs.GetFloat(SFX_VOL, 1f);
		AdjustPlayerVolumes();
	}
	
	public void CommitMenuPrefs()
	{
		PlayerPrefs.SetFloat(MUSIC_VOL, musicVolume);
		PlayerPrefs.SetFloat(SPEECH_VOL, speechVolume);
		PlayerPrefs.SetFloat(SFX_VOL, sfxVolume);
	}
}
