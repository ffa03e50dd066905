// Stand-in for the game engine (UnityEngine): the legacy particle emitter and the particle system. Nothing is drawn; state is kept.
namespace UnityEngine
{
	public class ParticleEmitter : Component
	{
		public bool emit = true;
		public float minEnergy = 3f;
		public float maxEnergy = 3f;
		public Vector3 localVelocity;

		public void Emit() { }
		public void ClearParticles() { }
	}

	public sealed class ParticleSystem : Component
	{
		public void Play() { }
	}
}
