// Stand-in for the few Unity engine members that the scripts of src/ call, and what the engine's
// part (the example, the tests) needs to set a scene up and drive it. No engine runs here.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component { }

	public class GameObject
	{
		/// <summary>The scene: every object made, as Find sees them.</summary>
		public static readonly List<GameObject> scene = new List<GameObject>();
		public string name;
		readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public static GameObject Find(string name) => scene.Find(o => o.name == name);

		public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		/// <summary>Calls the named method, private ones included, on each component that has it.</summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (var c in components.ToArray())
			{
				var m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				m?.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}

	public class AudioClip
	{
		public string name;
	}

	/// <summary>The speaker: Play writes what it plays.</summary>
	public class AudioSource : Component
	{
		public float pitch = 1f;
		public AudioClip clip;

		public void Play() => Console.WriteLine($"{Time.time:0.00} s: plays {clip?.name} at pitch {pitch:0.00}");
	}

	public static class Time
	{
		/// <summary>The engine's clock in seconds, advanced by the engine's part.</summary>
		public static float time;
	}

	public static class Random
	{
		public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		/// <summary>The keys held now, set by the engine's part.</summary>
		public static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();

		public static bool GetKey(KeyCode key) => held.Contains(key);
	}

	public static class Application
	{
		/// <summary>Set once the game has asked to quit.</summary>
		public static bool quit;

		public static void Quit() => quit = true;
	}
}
