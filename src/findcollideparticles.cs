/*
 * Every LateUpdate, removes each emitter particle whose energy is above burstEnergy, spawning
 * explosionObject at its position when one is assigned, then writes the remaining particles back
 * to the emitter.
 */
using System;
using UnityEngine;

[Serializable]
public class findcollideparticles : MonoBehaviour
{

	public float burstEnergy =  10f;

	public Transform explosionObject;

	public virtual void LateUpdate ()
	{
		Particle [] particles = GetComponent<ParticleEmitter>().particles;
		// Holds indices of particles to keep: with burstEnergy 10 and energies 12, 5, 8 it gets 1
		// and 2, so two particles remain.
		int[] usedEnergyParticles = new int[particles.Length];
		int energyParticlesCount =  0;
		for (int i = 0; i < GetComponent<ParticleEmitter>().particleCount; i++)
		{
			if (!(particles[i].energy <= burstEnergy))
			{
				particles[i].color = Color.yellow;
				if (explosionObject)
				{
					UnityEngine.Object.Instantiate (explosionObject, particles[i].position, Quaternion.identity);
				}
			}
			else
			{
				usedEnergyParticles[energyParticlesCount++] =  i;
			}
		}
		Particle[] keptParticles = new Particle[energyParticlesCount];
		for (int i = 0; i < energyParticlesCount; i++)
		{
			keptParticles[i] = particles[usedEnergyParticles[i]];
		}
		GetComponent<ParticleEmitter>().particles = keptParticles;
	}
}
