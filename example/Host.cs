// The host's part, which Unity and a scene do for the game: builds one script's scene object from
// its public fields, runs the engine's calls and frames on the stand-in in stubs/, performs the
// player's clicks and prints what the script shows and saves.
//
//   dotnet run --project example -- SCRIPT [--frames N] [--hide a,b,...] [field=value ...] [click ...]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Host {

	/// <summary>
	/// Only public instance fields count as the scene's fields: they are the ones set from the
	/// command line, filled with objects and printed at the end, and Click uses the same flags,
	/// with DeclaredOnly, to find methods.
	/// </summary>
	const BindingFlags Fields = BindingFlags.Public | BindingFlags.Instance;

	/// <summary>
	/// Every usage error is thrown as ArgumentException and ends here with exit code 2 and a
	/// message on standard error; exceptions from the script's own methods are logged rather than
	/// thrown, so such a run still returns 0.
	/// </summary>
	public static int Main (string[] args) {
		try {
			return Run (args);
		} catch (ArgumentException e) {
			Console.Error.WriteLine ("example: " + e.Message);
			return 2;
		}
	}

	static int Run (string[] args) {
		if (args.Length == 0)
			throw new ArgumentException ("usage: SCRIPT [--frames N] [--hide a,b,...] [field=value ...] [click ...]");
		// The script is looked up by its full type name in the assembly that holds MonoBehaviour,
		// so the game's scripts have to be built into that same assembly; a type that does not
		// derive from MonoBehaviour is refused.
		Type type = typeof (MonoBehaviour).Assembly.GetType (args[0]);
		if (type == null || !type.IsSubclassOf (typeof (MonoBehaviour)))
			throw new ArgumentException ("no script " + args[0] + " in src/");

		int frames = 1;
		var hidden = new List<FieldInfo> ();
		var values = new List<KeyValuePair<FieldInfo, string>> ();
		var clicks = new List<Action<MonoBehaviour>> ();
		// Each token is an option, a field=value or a click. For example btn1t=TRUE is a value,
		// btn1t.Q1t and Home:1-Home are clicks, and Start:a=b is a click with the argument a=b
		// because its '=' comes after the colon. Values and clicks are checked here, before the
		// engine runs, but are applied only once the script exists.
		for (int k = 1; k < args.Length; k++) {
			string token = args[k];
			int equals = token.IndexOf ('='), colon = token.IndexOf (':');
			// A count that is missing, not a number or negative leaves --frames unconsumed, so the
			// later branch rejects it as a wrong option; repeated --hide options add up.
			if (token == "--frames" && k + 1 < args.Length && int.TryParse (args[k + 1], out frames) && frames >= 0)
				k++;
			else if (token == "--hide" && k + 1 < args.Length)
				hidden.AddRange (args[++k].Split (',').Select (name => SceneField (type, name)));
			else if (token.StartsWith ("--"))
				throw new ArgumentException ("wrong option " + token);
			else if (equals > 0 && (colon < 0 || equals < colon))
				values.Add (Value (type, token.Substring (0, equals), token.Substring (equals + 1)));
			else
				clicks.Add (Click (type, token));
		}

		// Engine and PlayerPrefs are static, so each run, including several in one test, starts
		// from an empty scene and rereads the prefs file as it was last saved.
		Engine.Reset ();
		var script = (MonoBehaviour)Activator.CreateInstance (type);
		// Every field of a UnityEngine.Object type gets a new object from Make, replacing whatever
		// its initializer set, and a null string becomes empty so the printout can quote it; other
		// fields keep their initial values.
		foreach (FieldInfo field in type.GetFields (Fields))
			if (typeof (UnityEngine.Object).IsAssignableFrom (field.FieldType))
				field.SetValue (script, Make (field));
			else if (field.FieldType == typeof (string) && field.GetValue (script) == null)
				field.SetValue (script, string.Empty);
		// Values go in after Make because a Text, InputField or Button value is written into the
		// object made for that field; hiding comes next, so both are in place before Awake.
		foreach (var value in values)
			Set (script, value.Key, value.Value);
		foreach (FieldInfo field in hidden)
			SceneObject (field.GetValue (script)).SetActive (false);

		// Only this script is given to Engine, so a MonoBehaviour held in one of its fields gets
		// an object but never an Awake, Start or Update.
		Engine.Add (new GameObject (), script);
		Engine.Start ();
		// The loop ends after the first frame in which a scene was loaded, so --frames is an upper
		// bound; with --frames 0 no Update or OnGUI runs.
		for (int k = 0; k < frames && Engine.LoadedScenes.Count == 0; k++)
			Engine.Frame ();
		// Clicks come after all frames, with no frame between them, so a coroutine started by a
		// click runs only to its first yield.
		foreach (var click in clicks)
			click (script);
		// The engine saves PlayerPrefs when the game ends normally.
		PlayerPrefs.Save ();

		// Each field prints as its name and Describe's text, e.g. a hidden Button with an empty
		// label gives btnNext inactive interactable "". Drawn holds only the last frame's
		// rectangles, because Frame clears it first.
		foreach (FieldInfo field in type.GetFields (Fields))
			Console.WriteLine (field.Name + Describe (field.GetValue (script)));
		foreach (var pair in PlayerPrefs.All)
			Console.WriteLine ("prefs " + pair.Key + " " + Quote (pair.Value));
		foreach (Rect rect in Engine.Drawn)
			Console.WriteLine ("drawn " + Text (rect));
		foreach (string scene in Engine.LoadedScenes)
			Console.WriteLine ("scene " + scene);
		if (Engine.HasQuit)
			Console.WriteLine ("quit");
		return 0;
	}

	/// <summary>
	/// A fresh, active object for a field; a Button gets a child Text, its label.
	/// </summary>
	static UnityEngine.Object Make (FieldInfo field) {
		if (field.FieldType == typeof (GameObject))
			return new GameObject ();
		// A non-component object such as a Texture2D is created bare; a component needs a
		// GameObject to carry it, since gameObject and GetComponentInChildren read from there.
		if (!typeof (Component).IsAssignableFrom (field.FieldType))
			return (UnityEngine.Object)Activator.CreateInstance (field.FieldType);
		var host = new GameObject ();
		// The label goes on a child object, where GetComponentInChildren<Text> in Set and Describe
		// finds it after the host's own components; only a field typed exactly Button gets a
		// label.
		if (field.FieldType == typeof (Button)) {
			var label = new GameObject ();
			label.AddComponent (typeof (Text));
			Engine.AddChild (host, label);
		}
		return host.AddComponent (field.FieldType);
	}

	static FieldInfo SceneField (Type type, string name) {
		FieldInfo field = type.GetField (name, Fields);
		// Only a field of GameObject or Component type has an object that --hide can deactivate.
		if (field == null || !(field.FieldType == typeof (GameObject) || typeof (Component).IsAssignableFrom (field.FieldType)))
			throw new ArgumentException (type.Name + " has no scene object " + name);
		return field;
	}

	static KeyValuePair<FieldInfo, string> Value (Type type, string name, string value) {
		FieldInfo field = type.GetField (name, Fields);
		// The field's declared type must be exactly one of these six; for a Text, InputField or
		// Button the value becomes its text or its label.
		Type[] settable = { typeof (string), typeof (int), typeof (float), typeof (Text), typeof (InputField), typeof (Button) };
		if (field == null || !settable.Contains (field.FieldType))
			throw new ArgumentException (type.Name + " has no field " + name + " that takes a value");
		// Numbers are parsed with the invariant culture, so speed=0.3 reads the same on any
		// machine; this parse only checks the format early, and Set converts again when it writes
		// the field.
		if (field.FieldType == typeof (int) || field.FieldType == typeof (float))
			try {
				Convert.ChangeType (value, field.FieldType, CultureInfo.InvariantCulture);
			} catch (FormatException) {
				throw new ArgumentException (name + " takes a number, not " + value);
			}
		return new KeyValuePair<FieldInfo, string> (field, value);
	}

	static void Set (MonoBehaviour script, FieldInfo field, string value) {
		object current = field.GetValue (script);
		// The branch follows the object held in the field, which Make has created for every Text,
		// InputField and Button field; a Button's value goes to its child label.
		if (current is Button button)
			button.GetComponentInChildren<Text> ().text = value;
		else if (current is Text text)
			text.text = value;
		else if (current is InputField input)
			input.text = value;
		else
			field.SetValue (script, Convert.ChangeType (value, field.FieldType, CultureInfo.InvariantCulture));
	}

	/// <summary>
	/// `method` or `method:arg` calls a public method of the script; `button.method` is a click on a
	/// Button field whose On Click calls the method, and does nothing while the button is inactive
	/// or not interactable.
	/// </summary>
	static Action<MonoBehaviour> Click (Type type, string token) {
		// The argument is split off at the first colon, so it may contain further colons; a dot is
		// looked for only in the part before that colon.
		string name = token, argument = null;
		int colon = token.IndexOf (':');
		if (colon >= 0) {
			name = token.Substring (0, colon);
			argument = token.Substring (colon + 1);
		}
		FieldInfo buttonField = null;
		int dot = name.IndexOf ('.');
		if (dot >= 0) {
			buttonField = type.GetField (name.Substring (0, dot), Fields);
			if (buttonField == null || buttonField.FieldType != typeof (Button))
				throw new ArgumentException (type.Name + " has no button " + name.Substring (0, dot));
			name = name.Substring (dot + 1);
		}
		object[] arguments = argument == null ? new object[0] : new object[] { argument };
		// A method matches only if it is public, belongs to an instance, is declared by the
		// script's own type and has the right parameters: none when there is no argument, exactly
		// one string when there is one. For example, Home:1-Home needs Home(string) and calls it
		// with 1-Home.
		MethodInfo method = type.GetMethods (Fields | BindingFlags.DeclaredOnly).FirstOrDefault (m => m.Name == name
			&& m.GetParameters ().Select (p => p.ParameterType).SequenceEqual (arguments.Select (a => typeof (string))));
		if (method == null)
			throw new ArgumentException (type.Name + " has no public method " + name
				+ (argument == null ? " without an argument" : " that takes a string"));
		// The button is read and checked when the click runs, so a button that the script hid or
		// disabled earlier swallows the click; only the button's own active flag is checked. An
		// exception from the method is logged to standard output, and the later clicks still run.
		return script => {
			if (buttonField != null) {
				var button = (Button)buttonField.GetValue (script);
				if (!button.gameObject.activeSelf || !button.interactable)
					return;
			}
			try {
				method.Invoke (script, arguments);
			} catch (TargetInvocationException e) {
				Debug.LogException (e.InnerException);
			}
		};
	}

	static GameObject SceneObject (object value) {
		// Called only on fields that SceneField has accepted and Make has filled, so the value is
		// a Component or a GameObject.
		return value is Component component ? component.gameObject : (GameObject)value;
	}

	static string Describe (object value) {
		// Button, Text and InputField are checked before the general UnityEngine.Object case,
		// which prints nothing after the name for any other scene object; strings are quoted, and
		// all other values go through Text.
		if (value is Button button)
			return " " + Active (button.gameObject) + (button.interactable ? " interactable " : " not-interactable ")
				+ Quote (button.GetComponentInChildren<Text> ().text);
		if (value is Text text)
			return " " + Active (text.gameObject) + " " + Quote (text.text);
		if (value is InputField input)
			return " " + Active (input.gameObject) + " " + Quote (input.text);
		if (value is GameObject gameObject)
			return " " + Active (gameObject);
		if (value is string word)
			return " " + Quote (word);
		if (value is UnityEngine.Object)
			return string.Empty;
		return " " + Text (value);
	}

	static string Active (GameObject gameObject) {
		return gameObject.activeSelf ? "active" : "inactive";
	}

	static string Quote (string text) {
		// A newline becomes a backslash and n, so a multi-line label stays on one output line; the
		// tests escape their expected text the same way.
		return "\"" + text.Replace ("\n", "\\n") + "\"";
	}

	/// <summary>
	/// A number as it is, a struct (Vector2, Rect, Color) as its fields, separated by spaces.
	/// </summary>
	static string Text (object value) {
		// Rect(50, 40, 300, 40) prints as 50 40 300 40, with each float formatted in the invariant
		// culture, and a struct nested in another is flattened the same way.
		if (value is IFormattable number)
			return number.ToString (null, CultureInfo.InvariantCulture);
		return string.Join (" ", value.GetType ().GetFields (Fields).Select (f => Text (f.GetValue (value))));
	}
}
