// A plain stand-in for the Unity engine, which can't run here: only the members this project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	/// <summary>A part attached to a GameObject.</summary>
	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () {
			return gameObject.GetComponent<T>();
		}
	}

	/// <summary>A script attached to a GameObject.</summary>
	public class MonoBehaviour : Component {
	}

	/// <summary>A GameObject's place in the scene's hierarchy.</summary>
	public class Transform : Component {
		public Transform parent;
		public Transform root { get { return parent == null ? this : parent.root; } }
	}

	/// <summary>An object of the scene, holding components.</summary>
	public class GameObject {
		static readonly List<GameObject> scene = new List<GameObject>();
		readonly List<Component> components = new List<Component>();
		public string name;
		public string tag;
		public readonly Transform transform;
		public bool activeSelf = true;

		public GameObject (string name) {
			this.name = name;
			transform = new Transform { gameObject = this };
			scene.Add(this);
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			Call(component, "Awake");
			return component;
		}

		public T GetComponent<T> () {
			return components.OfType<T>().FirstOrDefault();
		}

		public bool CompareTag (string tag) {
			return this.tag == tag;
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		// The newest, so that a scene built again replaces the one before.
		public static GameObject FindWithTag (string tag) {
			return scene.LastOrDefault(o => o.tag == tag);
		}

		public void SendMessage (string methodName) {
			foreach (Component component in components) {
				Call(component, methodName);
			}
		}

		static void Call (Component component, string methodName) {
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public
				| BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	/// <summary>A sound source: with no audio device here, Play logs.</summary>
	public class AudioSource : Component {
		public void Play () {
			Debug.Log("AudioSource on " + gameObject.name + " played");
		}
	}

	/// <summary>The game's time scale: 0 pauses, 1 runs.</summary>
	public static class Time {
		public static float timeScale = 1f;
	}

	/// <summary>The log, written to the console.</summary>
	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine(message);
		}
	}
}
