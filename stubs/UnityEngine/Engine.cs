// Stand-in for the Unity engine's player loop: not the engine, only the part that calls a scene's
// scripts (Awake, Start, Update, coroutines, OnGUI) and keeps what the game asked of it (scenes
// loaded, the quit, the textures drawn), for the host that runs the scene to read.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {

		/// <summary>
		/// Seconds on the clock that each frame advances.
		/// </summary>
		const float FrameTime = 0.1f;

		public static readonly List<string> LoadedScenes = new List<string> ();
		public static readonly List<Rect> Drawn = new List<Rect> ();
		public static bool HasQuit;

		static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour> ();
		static readonly List<KeyValuePair<IEnumerator, int>> waiting = new List<KeyValuePair<IEnumerator, int>> ();
		static int frame;

		/// <summary>
		/// Empties the scene and the records, and has PlayerPrefs read its file again.
		/// </summary>
		public static void Reset () {
			LoadedScenes.Clear ();
			Drawn.Clear ();
			HasQuit = false;
			scripts.Clear ();
			waiting.Clear ();
			frame = 0;
			PlayerPrefs.Reload ();
		}

		public static void AddChild (GameObject parent, GameObject child) {
			parent.children.Add (child);
		}

		/// <summary>
		/// Adds a script whose fields the scene has filled, and calls its Awake.
		/// </summary>
		public static void Add (GameObject host, MonoBehaviour script) {
			host.Attach (script);
			scripts.Add (script);
			Call (script, "Awake");
		}

		public static void Start () {
			foreach (MonoBehaviour script in scripts)
				if (script.gameObject.activeSelf)
					Call (script, "Start");
		}

		/// <summary>
		/// One frame: Update, then the coroutines whose wait is over, then OnGUI.
		/// </summary>
		public static void Frame () {
			frame++;
			Drawn.Clear ();
			foreach (MonoBehaviour script in scripts)
				if (script.gameObject.activeSelf)
					Call (script, "Update");
			foreach (KeyValuePair<IEnumerator, int> routine in waiting.ToArray ()) {
				if (routine.Value <= frame) {
					waiting.Remove (routine);
					Resume (routine.Key);
				}
			}
			foreach (MonoBehaviour script in scripts)
				if (script.gameObject.activeSelf)
					Call (script, "OnGUI");
		}

		/// <summary>
		/// Runs a routine to its next yield. It waits at least until the next frame, and a
		/// WaitForSeconds until the clock has passed its seconds.
		/// </summary>
		internal static void Resume (IEnumerator routine) {
			if (!routine.MoveNext ())
				return;
			int frames = 1;
			if (routine.Current is WaitForSeconds wait)
				frames = Math.Max (1, (int)Math.Ceiling (wait.seconds / FrameTime - 1e-4));
			waiting.Add (new KeyValuePair<IEnumerator, int> (routine, frame + frames));
		}

		static void Call (MonoBehaviour script, string message) {
			MethodInfo method = script.GetType ().GetMethod (message,
				BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (method == null)
				return;
			try {
				method.Invoke (script, null);
			} catch (TargetInvocationException e) {
				// As in the engine, a script's exception is logged and the loop goes on.
				Debug.LogException (e.InnerException);
			}
		}
	}
}
