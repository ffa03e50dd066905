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
	}

	// Keeps whether it plays; the game's SoundPlayer times its clips itself.
	public sealed class AudioSource : Behaviour
	{
		bool m_Playing;

		public AudioClip clip;
		public float volume = 1f;
		public bool loop;
		public bool mute;
		public bool playOnAwake = true;

		public void Play()
		{
			m_Playing = true;
		}

		public void Pause()
		{
		}

		public void Stop()
		{
			m_Playing = false;
		}

		internal override void OnEngineEnable()
		{
			if (playOnAwake && clip != null && !m_Playing)
				Play();
		}
	}

	public sealed class AudioListener : Behaviour
	{
	}
}
