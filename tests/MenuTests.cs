/*
 * Runs the menu scripts for one call or a few frames and checks the scenes they load, the prefs
 * they save, the rectangles they draw and which fields show. Runs within one test share that
 * test's prefs file, so a later run sees what an earlier one saved, as the splash, name and resume
 * tests rely on.
 */
using Xunit;

/// <summary>
/// Jobs 1 to 9: splash, loading bar, name entry, home, scene changes, quit, resume, panels.
/// </summary>
public class MenuTests : HostRun {

	[Fact]
	public void SplashOpensStartWithoutANameAndHomeWithOne () {
		// Set loads 0-Start while no name is saved; Home:1-Home saves Ana, and after that Set
		// loads 1-Home.
		Assert.Contains ("scene 0-Start", Run ("SuperStart", "Set"));
		Run ("toHome", "sname=Ana", "Home:1-Home");
		Assert.Contains ("scene 1-Home", Run ("SuperStart", "Set"));
	}

	[Fact]
	public void LoadingBarFillsAndOpensHome () {
		// With 100 frames as the limit, the run stops at the frame that loads 1-Home, and Drawn
		// holds only that frame's rectangles: two of them, both the full 300-wide bar.
		var lines = Run ("ProgressBar", "--frames", "100", "run=0.25", "speed=0");
		Assert.Equal (2, lines.FindAll (line => line == "drawn 50 40 300 40").Count);
		Assert.Contains ("scene 1-Home", lines);
	}

	[Fact]
	public void LoadingBarGrowsOncePerWaitAndStaysBeforeItIsFull () {
		// One step at frame 1; the wait of 0.3 s ends at frame 4, so the second step is at frame 5.
		var lines = Run ("ProgressBar", "--frames", "5", "run=0.25", "speed=0.3");
		// No scene is loaded within five frames, so the width of 150 and the progress of 0.5 come
		// from the second step.
		Assert.Contains ("drawn 50 40 150 40", lines);
		Assert.Contains ("progress 0.5", lines);
		Assert.DoesNotContain (lines, line => line.StartsWith ("scene"));
	}

	[Fact]
	public void ScoutNameSavesTheNameAndShowsTheMenu () {
		// panelSN starts hidden and is shown after Awake, Start and one frame, while quit stays
		// hidden.
		var frame = Run ("ScoutName", "--hide", "panelSN");
		Assert.Contains ("panelSN active", frame);
		Assert.Contains ("quit inactive", frame);
		// SetName saves the name under the key n, clears the input field and swaps the panel for
		// the menu.
		var lines = Run ("ScoutName", "pname=Ana", "SetName");
		Assert.Contains ("prefs n \"Ana\"", lines);
		Assert.Contains ("pname active \"\"", lines);
		Assert.Contains ("panelSN inactive", lines);
		Assert.Contains ("tut active", lines);
	}

	[Fact]
	public void ScoutNameKeepsTheMenuHiddenForAnEmptyOrASecondName () {
		Assert.Contains ("tut inactive", Run ("ScoutName", "SetName"));
		Run ("ScoutName", "pname=Ana", "SetName");
		// The second run still reads Ana from the file, so Ben is not saved and stays in the
		// field, and the menu stays hidden.
		var second = Run ("ScoutName", "pname=Ben", "SetName");
		Assert.Contains ("prefs n \"Ana\"", second);
		Assert.Contains ("pname active \"Ben\"", second);
		Assert.Contains ("tut inactive", second);
	}

	[Fact]
	public void HomeStoresTheNameAndLoadsTheScene () {
		var lines = Run ("toHome", "sname=Ana", "Home:1-Home");
		Assert.Contains ("prefs name \"Ana\"", lines);
		Assert.Contains ("scene 1-Home", lines);
	}

	[Fact]
	public void FadeLoadsTheSceneNamedInTheCall () {
		// The scene field holds Level1_1, but the load goes to the name passed to Start, with no
		// fade in between.
		Assert.Contains ("scene Instruction2", Run ("toScenes", "scene=Level1_1", "Start:Instruction2"));
	}

	[Fact]
	public void QuitLogsAndQuits () {
		var lines = Run ("QuitApp", "Quit");
		// Debug.Log writes to standard output before the host prints the fields, so its line comes
		// first.
		Assert.Equal ("Has Quit", lines[0]);
		Assert.Contains ("quit", lines);
	}

	[Fact]
	public void ResumeSavesTheGameAndLoadsItBack () {
		// setCurLevel saves the nxtGame field, and later runs of both resumeGame and
		// resumeInstruct load that name.
		Assert.Contains ("prefs nxtGame \"Level3_1\"", Run ("Resume", "nxtGame=Level3_1", "setCurLevel"));
		Assert.Contains ("scene Level3_1", Run ("Resume", "resumeGame"));
		Assert.Contains ("scene Level3_1", Run ("Resume", "resumeInstruct"));
	}

	[Fact]
	public void ResumeWithNothingSavedOpensTheFirstInstruction () {
		// With no prefs file, GetString returns the empty string, and resumeInstruct falls back to
		// Instruction1.
		Assert.Contains ("scene Instruction1", Run ("Resume", "resumeInstruct"));
	}

	[Fact]
	public void HomeMenuShowsResumeOnlyWhenAGameIsSaved () {
		// play is active and resume inactive until a game is saved; after that, the two swap.
		var fresh = Run ("ResumeHome");
		Assert.Contains ("play active", fresh);
		Assert.Contains ("resume inactive", fresh);
		Run ("Resume", "nxtGame=Level2_1", "setCurLevel");
		var saved = Run ("ResumeHome");
		Assert.Contains ("play inactive", saved);
		Assert.Contains ("resume active", saved);
	}

	[Theory]
	[InlineData ("Panel1", "p1")]
	[InlineData ("Panel2", "p2")]
	[InlineData ("Panel10", "p10")]
	[InlineData ("Panel11", "p11")]
	[InlineData ("Panel12", "p12")]
	public void PanelShowsItselfOnOddCallsAndHidesAllOnEven (string script, string panel) {
		var odd = Run (script, "HideShow");
		// Matching " active" with its leading space leaves out the inactive lines, and button
		// lines continue past that word. Each PanelN script prints twelve fields starting with p,
		// and four calls leave every one of them hidden.
		Assert.Equal (new[] { panel + " active" }, odd.FindAll (line => line.EndsWith (" active")));
		Assert.Equal (12, odd.FindAll (line => line.StartsWith ("p")).Count);
		var even = Run (script, "HideShow", "HideShow", "HideShow", "HideShow");
		Assert.DoesNotContain (even, line => line.EndsWith (" active"));
	}
}
