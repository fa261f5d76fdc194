/*
 * Plays each quiz script through the host with Play, which hides btnNext, btnGO and msg first, and
 * checks the printed lines for how the game ended. A field=value token writes a button's label. A
 * button.method token is a click, which the host drops while that button is hidden or not
 * interactable. A bare method name is a call without any button. Finished and Over check the
 * closing message and which of the Back, Next and game-over buttons show; the tests also read the
 * counters the scripts print, such as guess and i, and the prefs they save.
 */
using System.Collections.Generic;
using Xunit;

/// <summary>
/// Jobs 10 to 15: every game's winning play, one losing play of each kind, and the rules the
/// games rest on.
/// </summary>
public class GameTests : HostRun {

	/// <summary>
	/// Finish texts contain real newlines, which the host prints escaped; button lines continue
	/// with the interactable state and the label, so they are matched by their start.
	/// </summary>
	static void Finished (List<string> lines, string finish) {
		Assert.Contains ("msg active \"" + finish.Replace ("\n", "\\n") + "\"", lines);
		Shows (lines, "btnBack inactive");
		Shows (lines, "btnNext active");
		Shows (lines, "btnGO inactive");
	}

	/// <summary>
	/// The message argument names the field that should show GAME OVER!; every caller here passes
	/// msg.
	/// </summary>
	static void Over (List<string> lines, string message) {
		Assert.Contains (message + " active \"GAME OVER!\"", lines);
		Shows (lines, "btnBack inactive");
		Shows (lines, "btnGO active");
		Shows (lines, "btnNext inactive");
	}

	/// <summary>
	/// Each row gives a script, its finish text and the play: three labels, then one click per
	/// question, each through the button that was just labelled.
	/// </summary>
	[Theory]
	[InlineData ("L1G1", "GAME 1 FINISHED!", "btn1t=TRUE", "btn2f=FALSE", "btn3f=FALSE", "btn1t.Q1t", "btn2f.Q2f", "btn3f.Q3f")]
	[InlineData ("L1G2", "GAME 2 FINISHED!", "btn1t=TRUE", "btn2t=TRUE", "btn3f=FALSE", "btn1t.Q1t", "btn2t.Q2t", "btn3f.Q3f")]
	[InlineData ("L1G3", "GAME 3 FINISHED!", "btn1t=Seven Elements", "btn2f=World Organization of the Scout Movement", "btn3t=Green", "btn1t.Q1t", "btn2f.Q2f", "btn3t.Q3t")]
	[InlineData ("L1G5", "LEVEL 1 FINISHED! \n\n\n\n\nYou Earned the \n MEMBER Badge!", "btn1f=FALSE", "btn2t=TRUE", "btn3t=TRUE", "btn1f.Q1f", "btn2t.Q2t", "btn3t.Q3t")]
	[InlineData ("L2G1", "GAME 1 FINISHED!", "btn1f=Scout Motto", "btn2t=Senior Scout Slogan", "btn3t=Scout Slogan", "btn1f.Q1f", "btn2t.Q2t", "btn3t.Q3t")]
	[InlineData ("L3G1", "GAME 1 FINISHED!", "btn1t=The Star Scout Law", "btn2f=8-Point Challenge", "btn3f=The Girl Scout Law", "btn1t.Q1t", "btn2f.Q2f", "btn3f.Q3f")]
	[InlineData ("L4G1", "GAME 1 FINISHED!", "btn1f=Running End", "btn2t=Standing Part", "btn3t=Compass", "btn1f.Q1f", "btn2t.Q2t", "btn3t.Q3t")]
	[InlineData ("L5G1", "GAME 1 FINISHED!", "btn1t=107 feet", "btn2f=Animal Bite", "btn3f=Estimation", "btn1t.Q1t", "btn2f.Q2f", "btn3f.Q3f")]
	[InlineData ("L5G3", "GAME 3 FINISHED!", "btn1t=TRUE", "btn2f=FALSE", "btn3t=TRUE", "btn1t.Q1t", "btn2f.Q2f", "btn3t.Q3t")]
	[InlineData ("L7G1", "GAME 1 FINISHED!", "btn1t=Road Signs", "btn2f=Traffic Signs", "btn3f=Forming a Bight", "btn1t.Q1t", "btn2f.Q2f", "btn3f.Q3f")]
	[InlineData ("L7G2", "GAME 2 FINISHED!", "btn1t=TRUE", "btn2f=FALSE", "btn3t=TRUE", "btn1t.Q1t", "btn2f.Q2f", "btn3t.Q3t")]
	[InlineData ("L8G1", "GAME 1 FINISHED!", "btn1t=Half Cardinal Points", "btn2f=Banaba Tree", "btn3t=Ipil Tree", "btn1t.Q1t", "btn2f.Q2f", "btn3t.Q3t")]
	[InlineData ("L8G4", "GAME 4 FINISHED!", "btn1t=1", "btn2f=1", "btn3f=1", "btn1t.Q1t", "btn2f.Q2f", "btn3f.Q3f")]
	[InlineData ("L9G1", "GAME 1 FINISHED!", "btn1t=Nimbus Cloud", "btn2t=Boiling", "btn3f=Pot-Roasting", "btn1t.Q1t", "btn2t.Q2t", "btn3f.Q3f")]
	[InlineData ("L9G2", "GAME 2 FINISHED!", "btn1f=FALSE", "btn2t=TRUE", "btn3t=TRUE", "btn1f.Q1f", "btn2t.Q2t", "btn3t.Q3t")]
	[InlineData ("L9G3", "GAME 3 FINISHED!", "btn1t=Victor", "btn2f=Whiskey", "btn3t=Bravo", "btn1t.Q1t", "btn2f.Q2f", "btn3t.Q3t")]
	[InlineData ("L10G5", "CONGRATULATIONS!\nYOU FINISHED THE GAME! \n\n\n\n\n You Earned the \n NAVIGATOR Badge!", "btn1f=BSP", "btn2f=GSP", "btn3t=ISKAWTING", "btn1f.Q1f", "btn2f.Q2f", "btn3t.Q3t")]
	public void ThreeQuestionsAnsweredRightFinish (string script, string finish, params string[] play) {
		var lines = Play (script, play);
		Finished (lines, finish);
		// After the third answer, guess reads 3 and the field p3 is hidden.
		Assert.Contains ("p3 inactive", lines);
		Assert.Contains ("guess 3", lines);
	}

	[Fact]
	public void AWrongLabelEndsTheQuestionGame () {
		// Q1f is pressed first, where L1G1's winning play presses Q1t; the click on btn1t.Q1t
		// after it must not count, so guess stays 0.
		var lines = Play ("L1G1", "btn1t=TRUE", "btn1f=FALSE", "btn1f.Q1f", "btn1t.Q1t");
		Over (lines, "msg");
		Assert.Contains ("p1 inactive", lines);
		Assert.Contains ("guess 0", lines);
	}

	/// <summary>
	/// The button in a click only gates it; the method after the dot is what runs, so btn2t.Q2f
	/// calls Q2f while btn2t is shown and interactable. These scripts need no labels.
	/// </summary>
	[Theory]
	[InlineData ("L2G3", "GAME 3 FINISHED!", "btn1t.Q1t")]
	[InlineData ("L2G4", "GAME 4 FINISHED!", "btn1t.Q1t")]
	[InlineData ("L2G5", "LEVEL 2 FINISHED! \n\n\n\n\n You Earned the \n GUARD Badge!", "btn1t.Q1t")]
	[InlineData ("L3G2", "GAME 2 FINISHED!", "btn1t.Q1t")]
	[InlineData ("L3G3", "GAME 3 FINISHED!", "btn1t.Q1t")]
	[InlineData ("L8G5", "LEVEL 8 FINISHED! \n\n\n\n\n You Earned the \n DISCOVERER Badge!", "btn1t.Q1t", "btn2t.Q2f", "btn3t.Q3f")]
	[InlineData ("L10G3", "GAME 3 FINISHED!", "btn1t.Q1t", "btn2t.Q2f", "btn3t.Q3f")]
	[InlineData ("L10G4", "GAME 4 FINISHED!", "btn1t.Q1t", "btn2t.Q2f", "btn3t.Q3f")]
	public void UnlabelledAnswersFinish (string script, string finish, params string[] play) {
		Finished (Play (script, play), finish);
	}

	[Fact]
	public void AWrongUnlabelledAnswerHidesEveryPanel () {
		// Qx is called without a button after one right answer; the game ends and p2 is hidden.
		var lines = Play ("L10G3", "btn1t.Q1t", "Qx");
		Over (lines, "msg");
		Assert.Contains ("p2 inactive", lines);
	}

	/// <summary>
	/// Each row lists the right answers of a pick game, one for each btnc button, in the order the
	/// buttons are numbered.
	/// </summary>
	[Theory]
	[InlineData ("L1G4", "GAME 4 FINISHED!", "Membership", "Tenderfoot", "Second Class", "First Class")]
	[InlineData ("L2G2", "GAME 2 FINISHED!", "Trustworthy", "Loyal", "Helpful", "Friendly")]
	[InlineData ("L3G5", "LEVEL 3 FINISHED! \n\n\n\n\n You Earned the \n GUIDE Badge!", "1", "2", "3", "4")]
	[InlineData ("L5G2", "GAME 2 FINISHED!", "True North", "Magnetic North", "Grid North", "North Star North")]
	[InlineData ("L5G5", "LEVEL 5 FINISHED! \n\n\n\n\n You Earned the \n SUBORDINATE Badge!", "First Aid", "Hat", "Map", "Sunscreen", "Water", "Whistle")]
	[InlineData ("L7G4", "GAME 4 FINISHED!", "1", "2", "3", "4")]
	[InlineData ("L7G5", "LEVEL 7 FINISHED! \n\n\n\n\n You Earned the \n ASSOCIATE Badge!", "1", "2", "3", "4")]
	[InlineData ("L8G2", "GAME 2 FINISHED!", "NE", "SE", "SW", "NW")]
	[InlineData ("L8G3", "GAME 3 FINISHED!", "NNE", "ENE", "ESE", "SSE", "SSW", "WSW", "WNW", "NNW")]
	public void EveryRightAnswerPickedInAnyOrderFinishes (string script, string finish, params string[] answers) {
		var play = new List<string> ();
		// For L2G2 the play is btnc1=Trustworthy through btnc4=Friendly, then btnc4.c4, btnc1.c1,
		// btnc2.c2, btnc3.c3.
		for (int n = 1; n <= answers.Length; n++)
			play.Add ("btnc" + n + "=" + answers[n - 1]);
		// Last answer first, the rest from the first on.
		play.Add ("btnc" + answers.Length + ".c" + answers.Length);
		for (int n = 1; n < answers.Length; n++)
			play.Add ("btnc" + n + ".c" + n);
		var lines = Play (script, play.ToArray ());
		Finished (lines, finish);
		// i counts the picks, so it must equal the number of answers.
		Assert.Contains ("i " + answers.Length, lines);
	}

	[Fact]
	public void APickedAnswerCountsOnce () {
		// btnc1 and btnc2 are each clicked twice. Whether the host drops the repeat click because
		// the button is no longer interactable or the script ignores it, i must show three picks.
		// msg stays hidden because the fourth answer is still missing.
		var lines = Play ("L2G2", "btnc1=Trustworthy", "btnc2=Loyal", "btnc3=Helpful", "btnc1.c1", "btnc1.c1", "btnc2.c2", "btnc2.c2", "btnc3.c3");
		Assert.Contains ("i 3", lines);
		Assert.Contains ("btnc1 active not-interactable \"Trustworthy\"", lines);
		Assert.Contains ("msg inactive \"\"", lines);
	}

	[Fact]
	public void AWrongPickEndsThePickGame () {
		// btnx1.x1 is a pick outside the answers, made after one right pick.
		Over (Play ("L2G2", "btnc1=Trustworthy", "btnc1.c1", "btnx1.x1"), "msg");
	}

	/// <summary>
	/// Buttons b1 onward are pressed in order through q1 onward; L4G5 calls q1 to q8 directly, and
	/// the Level 9 and 10 rows label their btnc buttons before clicking them.
	/// </summary>
	[Theory]
	[InlineData ("L3G4", "GAME 4 FINISHED!", "b1.q1", "b2.q2", "b3.q3", "b4.q4", "b5.q5")]
	[InlineData ("L4G2", "GAME 2 FINISHED!", "b1.q1", "b2.q2", "b3.q3", "b4.q4", "b5.q5", "b6.q6", "b7.q7", "b8.q8")]
	[InlineData ("L4G3", "GAME 3 FINISHED!", "b1.q1", "b2.q2", "b3.q3", "b4.q4")]
	[InlineData ("L4G4", "GAME 4 FINISHED!", "b1.q1", "b2.q2", "b3.q3", "b4.q4", "b5.q5")]
	[InlineData ("L4G5", "LEVEL 4 FINISHED! \n\n\n\n\n You Earned the \n APPRENTICE Badge!", "q1", "q2", "q3", "q4", "q5", "q6", "q7", "q8")]
	[InlineData ("L5G4", "GAME 4 FINISHED!", "b1.q1", "b2.q2", "b3.q3", "b4.q4")]
	[InlineData ("L7G3", "GAME 3 FINISHED!", "b1.q1", "b2.q2", "b3.q3", "b4.q4", "b5.q5")]
	[InlineData ("L9G4", "GAME 4 FINISHED!", "btnc1=Hotel", "btnc2=Echo", "btnc3=Lima", "btnc4=Papa", "btnc1.c1", "btnc2.c2", "btnc3.c3", "btnc4.c4")]
	[InlineData ("L9G5", "LEVEL 9 FINISHED! \n\n\n\n\n You Earned the \n TRAILBLAZER Badge!", "btnc1=Sierra", "btnc2=Tango", "btnc3=Alpha", "btnc4=Yankee", "btnc1.c1", "btnc2.c2", "btnc3.c3", "btnc4.c4")]
	[InlineData ("L10G1", "GAME 1 FINISHED!", "btnc1=Lima", "btnc2=Oscar", "btnc3=Victor", "btnc4=Echo", "btnc1.c1", "btnc2.c2", "btnc3.c3", "btnc4.c4")]
	[InlineData ("L10G2", "GAME 2 FINISHED!", "btnc1=Papa", "btnc2=Alpha", "btnc3=Tango", "btnc4=Hotel", "btnc1.c1", "btnc2.c2", "btnc3.c3", "btnc4.c4")]
	public void PressedInOrderFinishes (string script, string finish, params string[] play) {
		Finished (Play (script, play), finish);
	}

	[Fact]
	public void APressOutOfOrderEndsTheOrderGame () {
		// q2 is skipped, so pressing q3 ends the game with only the first press counted.
		var lines = Play ("L4G2", "b1.q1", "b3.q3");
		Over (lines, "msg");
		Assert.Contains ("i 1", lines);
	}

	[Fact]
	public void ProgressIsSavedOnGameOverAndFinishAndResumed () {
		// Each test instance sets one PLAYERPREFS file for all its runs, and each run rereads it,
		// so what one run saves is what the next one reads. The wrong pick x1 in L2G2 saves
		// Level2_2, which resumeGame then loads. Finishing L4G2 with nxtGame set to Level4_3 saves
		// that name. L4G5 saves Level4_5 when q2 is pressed first and Instruction5 when it is
		// finished.
		Assert.Contains ("prefs nxtGame \"Level2_2\"", Play ("L2G2", "x1"));
		Assert.Contains ("scene Level2_2", Run ("Resume", "resumeGame"));
		Assert.Contains ("prefs nxtGame \"Level4_3\"", Play ("L4G2", "nxtGame=Level4_3", "q1", "q2", "q3", "q4", "q5", "q6", "q7", "q8"));
		Assert.Contains ("scene Level4_3", Run ("Resume", "resumeInstruct"));
		Assert.Contains ("prefs nxtGame \"Level4_5\"", Play ("L4G5", "q2"));
		Assert.Contains ("prefs nxtGame \"Instruction5\"", Play ("L4G5", "q1", "q2", "q3", "q4", "q5", "q6", "q7", "q8"));
	}

	[Fact]
	public void ALevelFinishShowsTheBadgeAndSavesTheRank () {
		// The second --hide adds badgeImage to the objects Play already hides. The three answers
		// are called directly, so no label gates them, and the finish must show the badge and save
		// both rank fields under keys of the same names.
		var lines = Play ("L10G5", "--hide", "badgeImage", "btn1f=BSP", "btn2f=GSP", "btn3t=ISKAWTING",
			"rank10=Navigator", "rankname=Senior Scout", "Q1f", "Q2f", "Q3t");
		Assert.Contains ("badgeImage active", lines);
		Assert.Contains ("prefs rank10 \"Navigator\"", lines);
		Assert.Contains ("prefs rankname \"Senior Scout\"", lines);
	}
}
