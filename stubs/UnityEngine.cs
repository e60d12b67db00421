// A plain stand-in for the Unity engine, the host that cannot run here:
// only the members that the scripts and the example call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		readonly List<Component> m_Components = new List<Component>();

		// Attaches the component and calls its Awake, as Unity does.
		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			m_Components.Add(component);
			Call(component, "Awake");
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return m_Components.OfType<T>().FirstOrDefault();
		}

		// Calls the named method on each component, as an animation event does.
		public void SendMessage(string methodName)
		{
			foreach (var component in m_Components)
				Call(component, methodName);
		}

		static void Call(Component component, string methodName)
		{
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class AudioClip
	{
		public string name { get; set; }
	}

	public class AudioSource : Component
	{
		// No sound device: prints the name of the clip that it plays.
		public void PlayOneShot(AudioClip clip)
		{
			Console.WriteLine(clip.name);
		}
	}

	public static class Debug
	{
		public static void LogError(object message)
		{
			Console.Error.WriteLine(message);
		}
	}

	public static class Random
	{
		public static int Range(int min, int max)
		{
			return System.Random.Shared.Next(min, max);
		}
	}
}
