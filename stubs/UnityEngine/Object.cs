// Stand-in for the Unity engine's scene objects (Object, GameObject, Component, MonoBehaviour):
// not the engine, only the members this game's scripts call, so that they build and run without it.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {

	/// <summary>
	/// Anything the engine keeps in a scene.
	/// </summary>
	public class Object {

		/// <summary>
		/// No scene is ever unloaded here, so every object outlives a scene load already.
		/// </summary>
		public static void DontDestroyOnLoad (Object target) {
		}
	}

	/// <summary>
	/// A scene object: an active state, its components and its child objects.
	/// </summary>
	public class GameObject : Object {

		internal readonly List<GameObject> children = new List<GameObject> ();
		readonly List<Component> components = new List<Component> ();

		public bool activeSelf { get; private set; } = true;

		public GameObject gameObject {
			get { return this; }
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public Component AddComponent (Type componentType) {
			return Attach ((Component)Activator.CreateInstance (componentType));
		}

		internal Component Attach (Component component) {
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		/// <summary>
		/// Depth first: this object's own components, then each child's.
		/// </summary>
		public T GetComponentInChildren<T> () where T : Component {
			foreach (Component component in components)
				if (component is T found)
					return found;
			foreach (GameObject child in children) {
				T found = child.GetComponentInChildren<T> ();
				if (found != null)
					return found;
			}
			return null;
		}
	}

	public class Component : Object {

		public GameObject gameObject { get; internal set; }

		public T GetComponentInChildren<T> () where T : Component {
			return gameObject.GetComponentInChildren<T> ();
		}
	}

	/// <summary>
	/// A script. The engine's calls to it (Awake, Start, Update, OnGUI) come from Engine.
	/// </summary>
	public class MonoBehaviour : Component {

		/// <summary>
		/// Runs the routine at once up to its first yield; Engine resumes it when its wait is over.
		/// </summary>
		public void StartCoroutine (IEnumerator routine) {
			Engine.Resume (routine);
		}
	}
}
