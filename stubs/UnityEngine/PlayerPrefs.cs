// Stand-in for the Unity engine's PlayerPrefs: string keys kept in memory and written to one file
// by Save. The file is the one the environment variable PLAYERPREFS names, else
// playerprefs.json in the user's application-data folder under scoutquiz (see README).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine {

	public static class PlayerPrefs {

		static SortedDictionary<string, string> keys;

		static string FilePath {
			get {
				string path = Environment.GetEnvironmentVariable ("PLAYERPREFS");
				if (!string.IsNullOrEmpty (path))
					return path;
				return Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.ApplicationData),
					"scoutquiz", "playerprefs.json");
			}
		}

		/// <summary>
		/// Every key and its value, in key order.
		/// </summary>
		public static IEnumerable<KeyValuePair<string, string>> All {
			get { return Keys; }
		}

		static SortedDictionary<string, string> Keys {
			get {
				if (keys == null) {
					keys = new SortedDictionary<string, string> (StringComparer.Ordinal);
					if (File.Exists (FilePath))
						foreach (var pair in JsonSerializer.Deserialize<Dictionary<string, string>> (File.ReadAllText (FilePath)))
							keys[pair.Key] = pair.Value;
				}
				return keys;
			}
		}

		/// <summary>
		/// Drops what is in memory, so that the next call reads the file again.
		/// </summary>
		internal static void Reload () {
			keys = null;
		}

		/// <summary>
		/// An unset key reads as the empty string.
		/// </summary>
		public static string GetString (string key) {
			string value;
			return Keys.TryGetValue (key, out value) ? value : string.Empty;
		}

		public static void SetString (string key, string value) {
			Keys[key] = value;
		}

		public static void Save () {
			string folder = Path.GetDirectoryName (Path.GetFullPath (FilePath));
			Directory.CreateDirectory (folder);
			File.WriteAllText (FilePath, JsonSerializer.Serialize (Keys));
		}
	}
}
