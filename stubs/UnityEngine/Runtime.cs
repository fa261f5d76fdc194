// Stand-in for the Unity engine's Debug, Application, GUI, textures and value types: only the
// members this game's scripts call. Nothing is rendered: GUI.DrawTexture records the rectangle
// drawn, and a texture is a blank placeholder.
using System;

namespace UnityEngine {

	public static class Debug {

		public static void Log (object message) {
			Console.WriteLine (message);
		}

		public static void LogException (Exception exception) {
			Console.WriteLine (exception.GetType ().Name + ": " + exception.Message);
		}
	}

	public static class Application {

		public static void Quit () {
			Engine.HasQuit = true;
		}
	}

	public static class GUI {

		public static void DrawTexture (Rect position, Texture image) {
			Engine.Drawn.Add (position);
		}
	}

	public class Texture : Object {
	}

	public class Texture2D : Texture {
	}

	public static class Mathf {

		public static float Clamp01 (float value) {
			return Math.Clamp (value, 0f, 1f);
		}
	}

	public class WaitForSeconds {

		internal readonly float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	[AttributeUsage (AttributeTargets.Field)]
	public class SerializeField : Attribute {
	}

	public struct Vector2 {

		public float x, y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public struct Rect {

		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public struct Color {

		public float r, g, b, a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color black {
			get { return new Color (0f, 0f, 0f, 1f); }
		}
	}
}
