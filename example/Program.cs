/*
 * Drives the scripts from standard input, one text line per frame: each word either adds a
 * particle, sets an input axis or fires a trigger on the boat. The scripts' per-frame methods then
 * run once, and the frame's angles, particle count and scene object names are printed.
 */
using System;
using System.Linq;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		SaveHuman boat = new GameObject("Boat").AddComponent<SaveHuman>();
		rotater spinner = new GameObject("Spinner").AddComponent<rotater>();
		rotater steered = new GameObject("Steered").AddComponent<rotater>();
		steered.manual = true;
		GameObject fire = new GameObject("Fire");
		ParticleEmitter emitter = fire.AddComponent<ParticleEmitter>();
		findcollideparticles bursts = fire.AddComponent<findcollideparticles>();
		bursts.explosionObject = new GameObject("Explosion").transform;
		boat.Start();
		// A delta of one makes each input line count as one second, so per-second rates show up
		// unscaled.
		Time.deltaTime = 1;
		for (string line; (line = Console.ReadLine()) != null; )
		{
			foreach (string word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
			{
				if (float.TryParse(word, out float energy))
					emitter.particles = emitter.particles.Append(new Particle { energy = energy }).ToArray();
				else if (word.StartsWith("h=") || word.StartsWith("v="))
					Input.axes[word[0] == 'h' ? "Horizontal" : "Vertical"] = float.Parse(word.Substring(2));
				else
					boat.OnTriggerEnter(new GameObject(word) { tag = word }.AddComponent<Collider>());
			}
			spinner.Update();
			steered.Update();
			bursts.LateUpdate();
			boat.OnGUI();
			Console.WriteLine($"{spinner.transform.eulerAngles} {steered.transform.eulerAngles} {emitter.particleCount} {string.Join(",", GameObject.scene.Select(o => o.name))}");
		}
	}
}
