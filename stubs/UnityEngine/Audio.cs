// Stand-in for the game engine (UnityEngine): audio sources, clips and the listener. Nothing is heard; play state and time are kept.
namespace UnityEngine
{
	public sealed class AudioClip : Object
	{
		// Placeholder clips last 1 s unless told otherwise.
		float m_Length = 1f;

		public AudioClip() { }

		public AudioClip(string name, float length)
		{
			this.name = name;
			m_Length = length;
		}

		public float length
		{
			get { return m_Length; }
			set { m_Length = value; }
		}

		public int frequency { get { return 44100; } }
		public int channels { get { return 2; } }
		public int samples { get { return (int)(m_Length * 44100f); } }
		public bool isReadyToPlay { get { return true; } }
	}

	// Plays in real (unscaled) time: a clip that is not looped stops after its length.
	public sealed class AudioSource : Behaviour
	{
		bool m_Playing;
		bool m_Paused;
		float m_StartedAt;
		float m_PausedTime;

		public AudioClip clip;
		public float volume = 1f;
		public float pitch = 1f;
		public bool loop;
		public bool mute;
		public bool playOnAwake = true;
		public float minDistance = 1f;
		public float maxDistance = 500f;
		public float panLevel = 1f;
		public bool ignoreListenerVolume;
		public bool ignoreListenerPause;
		public int priority = 128;

		float Elapsed { get { return m_Paused ? m_PausedTime : Time.realtimeSinceStartup - m_StartedAt; } }

		public bool isPlaying
		{
			get
			{
				if (!m_Playing || m_Paused)
					return false;
				if (clip == null)
					return false;
				return loop || Elapsed < clip.length;
			}
		}

		public float time
		{
			get
			{
				if (!m_Playing || clip == null || clip.length <= 0f)
					return 0f;
				float t = Elapsed;
				return loop ? Mathf.Repeat(t, clip.length) : Mathf.Min(t, clip.length);
			}
			set
			{
				m_StartedAt = Time.realtimeSinceStartup - value;
				m_PausedTime = value;
			}
		}

		public void Play()
		{
			m_Playing = true;
			m_Paused = false;
			m_StartedAt = Time.realtimeSinceStartup;
		}

		public void Play(ulong delay) { Play(); }

		public void Pause()
		{
			if (!m_Playing || m_Paused)
				return;
			m_PausedTime = Elapsed;
			m_Paused = true;
		}

		public void UnPause()
		{
			if (!m_Paused)
				return;
			m_StartedAt = Time.realtimeSinceStartup - m_PausedTime;
			m_Paused = false;
		}

		public void Stop()
		{
			m_Playing = false;
			m_Paused = false;
		}

		public void PlayOneShot(AudioClip clip) { }
		public void PlayOneShot(AudioClip clip, float volumeScale) { }

		internal override void OnEngineEnable()
		{
			if (playOnAwake && clip != null && !m_Playing)
				Play();
		}
	}

	public sealed class AudioListener : Behaviour
	{
		public static float volume = 1f;
		public static bool pause;
	}
}
