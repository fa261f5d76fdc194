using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

// The engine stand-in keeps one scene at a time, so the tests run one after another.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Runs a script through the example, as the command line does, with a PlayerPrefs file of the
/// test's own.
/// </summary>
public abstract class HostRun : IDisposable {

	readonly string prefs = Path.Combine (Path.GetTempPath (), "scoutquiz-test-" + Guid.NewGuid () + ".json");

	protected HostRun () {
		Environment.SetEnvironmentVariable ("PLAYERPREFS", prefs);
	}

	public void Dispose () {
		File.Delete (prefs);
	}

	protected static List<string> Run (params string[] args) {
		var output = new StringWriter ();
		TextWriter console = Console.Out;
		Console.SetOut (output);
		try {
			Assert.Equal (0, Host.Main (args));
		} finally {
			Console.SetOut (console);
		}
		return output.ToString ().Split (Environment.NewLine).ToList ();
	}

	/// <summary>
	/// A game, with Next, the game-over button and the message hidden at the start, as the scenes
	/// have them.
	/// </summary>
	protected static List<string> Play (string script, params string[] play) {
		return Run (new[] { script, "--hide", "btnNext,btnGO,msg" }.Concat (play).ToArray ());
	}

	protected static void Shows (List<string> lines, string start) {
		Assert.Contains (lines, line => line.StartsWith (start));
	}
}
