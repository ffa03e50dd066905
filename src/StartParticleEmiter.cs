/*
 * At start, takes the emitter on this object, stops automatic emission and clears its particles.
 */
using UnityEngine;

public class StartParticleEmiter : MonoBehaviour
{

public ParticleEmitter particle;

public int startDelay=20;
		
		int skala=1;

		void Start () 
		{
		particle = transform.GetComponent<ParticleEmitter>();
		particle.emit = false;
		particle.ClearParticles();
		}
}
