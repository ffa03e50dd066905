// Stand-in for the game engine (UnityEngine): the legacy particle emitter and the particle system. Nothing is drawn; state is kept.
namespace UnityEngine
{
	public class ParticleEmitter : Component
	{
		int m_Count;

		public bool enabled = true;
		public bool emit = true;
		public float minSize = 0.1f;
		public float maxSize = 0.1f;
		public float minEnergy = 3f;
		public float maxEnergy = 3f;
		public float minEmission = 50f;
		public float maxEmission = 50f;
		public Vector3 worldVelocity;
		public Vector3 localVelocity;
		public Vector3 rndVelocity;
		public bool useWorldSpace = true;

		public int particleCount { get { return m_Count; } }

		public void Emit() { m_Count += (int)((minEmission + maxEmission) * 0.5f); }
		public void Emit(int count) { m_Count += count; }
		public void ClearParticles() { m_Count = 0; }
	}

	public sealed class ParticleAnimator : Component
	{
		public bool autodestruct;
	}

	public sealed class ParticleRenderer : Renderer
	{
	}

	public sealed class ParticleSystem : Component
	{
		bool m_Playing;

		public bool playOnAwake = true;
		public bool loop = true;
		public float duration = 5f;
		public float emissionRate = 10f;
		public bool enableEmission = true;
		public float startSpeed = 5f;
		public float startSize = 1f;
		public float startLifetime = 5f;
		public Color startColor = Color.white;

		public bool isPlaying { get { return m_Playing; } }
		public bool isStopped { get { return !m_Playing; } }
		public int particleCount { get { return 0; } }

		public void Play() { m_Playing = true; }
		public void Play(bool withChildren) { m_Playing = true; }
		public void Stop() { m_Playing = false; }
		public void Stop(bool withChildren) { m_Playing = false; }
		public void Pause() { m_Playing = false; }
		public void Clear() { }
		public void Emit(int count) { }
	}
}
