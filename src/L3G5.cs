using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Level 3 final game. Each of the four answer buttons is correct when its label equals its own
/// answer string, so they can be matched in any order. x1 is the wrong choice and ends the game.
/// </summary>
public class L3G5 : MonoBehaviour {

	public GameObject p1;

	public string g1;	//Input
	public string g2;
	public string g3;	// for the buttons values
	public string g4;

	public string w1;	//store wrong input

	public string a1 = "1";	//Answers
	public string a2 = "2";
	public string a3 = "3";
	public string a4 = "4";

	public Button btnc1;
	public Button btnc2;
	public Button btnc3;
	public Button btnc4;

	public Button btnx1;

	public Button btnBack;
	public Button btnGO;
	public Button btnNext;

	/// <summary>
	/// Counts matched buttons. Reaching 4 finishes the level.
	/// </summary>
	public int i;	//input limiter
	public int guess;	//guess limiter

	public int question;	//question limiter
	public int limit;

	public Text rank3;
	public Text rankname;
	public GameObject badgeImage;

	public Text msg;	//gameover message msg for the game
	public Text msg2; //gameover message msg for the instruction
	public Text nxtGame;	// the game scene load after instruction
	public void c1()
	{
		// The label text decides the match, not which button was tapped. A label other than a1
		// changes nothing but g1.
		g1 = btnc1.GetComponentInChildren<Text>().text;
			if(g1 == a1)
			{
				Debug.Log("Same!");

				//disapper the clicked button
				//limiter add
				i++;
				// Disabling the button stops a second tap from counting it twice, so i reaches 4
				// only after all four buttons have matched once each.
				btnc1.interactable = false;

				// For example, matching 3, 1, 4, 2 raises i to 1, 2, 3, 4, and only the fourth
				// match enters here.
				if (i == 4) {

					// Set the panel p1 to false
					p1.gameObject.SetActive (false);

					msg.text = "LEVEL 3 FINISHED! \n\n\n\n\n You Earned the \n GUIDE Badge!";

					Object.DontDestroyOnLoad (rank3);
					Object.DontDestroyOnLoad (rankname);

					// The badge texts are stored under "rank3" and "rankname". The level 4 finish
					// writes "rankname" again and overwrites this value.
					PlayerPrefs.SetString ("rank3", rank3.text);
					PlayerPrefs.SetString ("rankname", rankname.text);

					//to save the Text input in the Player prefs
					PlayerPrefs.Save ();

					// to show the string in the parameter
					msg.gameObject.SetActive (true);

					// to set button active and in interactable
					btnBack.gameObject.SetActive (false);
					btnNext.gameObject.SetActive (true);
					badgeImage.gameObject.SetActive (true);
				}
			}
	}


	//button selection
	public void c2()
	{
		g2 = btnc2.GetComponentInChildren<Text>().text;
			// Same flow as c1, checked against a2.
			if(g2 == a2)
			{
				Debug.Log("Same!");

				i++;
				btnc2.interactable = false;

				if (i == 4) {
					p1.gameObject.SetActive (false);

					msg.text = "LEVEL 3 FINISHED! \n\n\n\n\n You Earned the \n GUIDE Badge!";

					Object.DontDestroyOnLoad (rank3);
					Object.DontDestroyOnLoad (rankname);


					PlayerPrefs.SetString ("rank3", rank3.text);
					PlayerPrefs.SetString ("rankname", rankname.text);

					//to save the Text input in the Player prefs
					PlayerPrefs.Save ();

					// to show the string in the parameter
					msg.gameObject.SetActive (true);

					// to set button active and in interactable
					btnBack.gameObject.SetActive (false);
					btnNext.gameObject.SetActive (true);
					badgeImage.gameObject.SetActive (true);
				}
			}
	}

	//button selection
	public void c3()
	{
		g3 = btnc3.GetComponentInChildren<Text>().text;
		// Same flow as c1, checked against a3.
		if ( g3  == a3)
			{
				Debug.Log("Same!");

				i++;
				btnc3.interactable = false;

				if (i == 4) {
					p1.gameObject.SetActive (false);

					msg.text = "LEVEL 3 FINISHED! \n\n\n\n\n You Earned the \n GUIDE Badge!";

					Object.DontDestroyOnLoad (rank3);
					Object.DontDestroyOnLoad (rankname);


					PlayerPrefs.SetString ("rank3", rank3.text);
					PlayerPrefs.SetString ("rankname", rankname.text);

					//to save the Text input in the Player prefs
					PlayerPrefs.Save ();

					// to show the string in the parameter
					msg.gameObject.SetActive (true);

					// to set button active and in interactable
					btnBack.gameObject.SetActive (false);
					btnNext.gameObject.SetActive (true);
					badgeImage.gameObject.SetActive (true);
				}
			}
	}

	//button selection
	public void c4()
	{
		g4 = btnc4.GetComponentInChildren<Text>().text;
		// Same flow as c1, checked against a4.
		if ( g4  == a4)
		{
			Debug.Log("Same!");

			i++;
			btnc4.interactable = false;

			if (i == 4) {
				p1.gameObject.SetActive (false);

				msg.text = "LEVEL 3 FINISHED! \n\n\n\n\n You Earned the \n GUIDE Badge!";

				Object.DontDestroyOnLoad (rank3);
				Object.DontDestroyOnLoad (rankname);


				PlayerPrefs.SetString ("rank3", rank3.text);
				PlayerPrefs.SetString ("rankname", rankname.text);

				//to save the Text input in the Player prefs
				PlayerPrefs.Save ();

				// to show the string in the parameter
				msg.gameObject.SetActive (true);

				// to set button active and in interactable
				btnBack.gameObject.SetActive (false);
				btnNext.gameObject.SetActive (true);
				badgeImage.gameObject.SetActive (true);
			}
		}
	}

	//button selection
	public void x1()
	{

		Debug.Log("Game Over!");

		//to reset the PLayer prefs after the game
		// Both writes below go to "nxtGame" and only the second is kept, so after a game over the
		// stored next game is Level3_5.

		// to save the value of string even load scene
		Object.DontDestroyOnLoad (nxtGame);

		// to remove the value of the nextgame string
		PlayerPrefs.SetString ("nxtGame", string.Empty);

		// to set back the value of the next game even if the play again
		PlayerPrefs.SetString ("nxtGame", "Level3_5");

		//to save the Text input in the Player prefs
		PlayerPrefs.Save ();

		// to show the string in the parameter
		msg2.text = "GAME OVER!";

		// to show the String for the gameover message for instruction section
		msg2.gameObject.SetActive (true);

		//to active and interactable the button
		p1.gameObject.SetActive (false);
		// Hides the answer panel and Back, leaving only the game-over button.
		btnGO.gameObject.SetActive (true);
		btnBack.gameObject.SetActive (false);

	}

}
