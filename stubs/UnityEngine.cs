// Stand-in for the Unity engine: a plain host that lets the scripts run, not the engine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		public static implicit operator bool(Object o) => o != null;
		/// <summary>
		/// Removes a GameObject from the scene list at once and ignores a Component, unlike Unity,
		/// which destroys either after the frame.
		/// </summary>
		public static void Destroy(Object o) => GameObject.scene.Remove(o as GameObject);
		/// <summary>
		/// Makes an empty object at the position, ignoring rotation and components, unlike Unity,
		/// which clones the whole original.
		/// </summary>
		public static Transform Instantiate(Object original, Vector3 position, Quaternion rotation) => new GameObject(original.name + "(Clone)") { transform = { position = position } }.transform;
	}

	public class GameObject : Object
	{
		public static List<GameObject> scene = new List<GameObject>();
		public List<Component> components = new List<Component>();
		public string tag;
		public Transform transform;
		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
			transform = AddComponent<Transform>();
		}
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this, name = name };
			components.Add(component);
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
	}

	public class MonoBehaviour : Component { }
	public class Collider : Component { }
	public class Font : Object { }

	public class Transform : Component
	{
		public Vector3 position;
		// Sums the degrees turned about each world axis.
		public Vector3 eulerAngles;
		/// <summary>
		/// Ignores point, unlike Unity, which also moves position around it.
		/// </summary>
		public void RotateAround(Vector3 point, Vector3 axis, float angle) => eulerAngles = new Vector3(eulerAngles.x + axis.x * angle, eulerAngles.y + axis.y * angle, eulerAngles.z + axis.z * angle);
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 right = new Vector3(1, 0, 0), up = new Vector3(0, 1, 0), forward = new Vector3(0, 0, 1);
		public override string ToString() => $"({x}, {y}, {z})";
	}

	public struct Quaternion { public static Quaternion identity; }
	public struct Color { public static Color red, yellow; }
	public struct Particle { public Vector3 position; public float energy; public Color color; }

	public class ParticleEmitter : Component
	{
		public Particle[] particles = new Particle[0];
		public int particleCount => particles.Length;
	}

	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
	public static class GUILayout { public static void Label(string text) => Console.WriteLine(text); }
	public static class GUI { public static Color color; }
	public static class Time { public static float deltaTime; }

	public static class Input
	{
		public static Dictionary<string, float> axes = new Dictionary<string, float>();
		public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> values;
		static Dictionary<string, int> Values => values ??= File.Exists("PlayerPrefs.txt") ? File.ReadAllLines("PlayerPrefs.txt").Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1])) : new Dictionary<string, int>();
		public static int GetInt(string key, int defaultValue) => Values.GetValueOrDefault(key, defaultValue);
		public static void SetInt(string key, int value) => Values[key] = value;
		public static void Save() => File.WriteAllLines("PlayerPrefs.txt", Values.Select(pair => pair.Key + "=" + pair.Value));
	}
}
