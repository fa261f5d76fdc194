/*
 * Plays the same ordered four-button puzzle with a different answer set. A correct label raises
 * the shared counter i, and a press only succeeds when i equals its position. Any other matching
 * press, or x1, shows the game-over state. Reaching 4 on c4 stores nxtGame's text in PlayerPrefs
 * and reveals btnNext.
 */
using UnityEngine;
using UnityEngine.UI;

public class L10G2 : MonoBehaviour 
{
	public GameObject p1;


	public string g1;
	public string g2;
	public string g3;
	public string g4;
	public string w1;

	public string a1 = "Papa";
	public string a2 = "Alpha";
	public string a3 = "Tango";
	public string a4 = "Hotel";


	public Button btnc1;
	public Button btnc2;
	public Button btnc3;
	public Button btnc4;


	public Button btnx1;

	public Button btnBack;
	public Button btnGO;
	public Button btnNext;

	public int i;
	public int guess;
	public int question;
	public int limit;
	public Text msg;
	public Text nxtGame;


	public void c1()
	{
		g1 = btnc1.GetComponentInChildren<Text>().text;

		// A label that doesn't match a1 leaves i and the UI untouched. A match raises i to 1 from
		// a starting 0, and the button is disabled.
		if(g1 == a1)
		{
			Debug.Log("Same!");
			i++;


			if(i == 1)
			{
				btnc1.interactable = false;
			}
			else
			{
				Debug.Log("Game Over!");
				msg.text = "GAME OVER!";
				msg.gameObject.SetActive (true);

				p1.gameObject.SetActive (false);
				btnGO.gameObject.SetActive (true);
				btnBack.gameObject.SetActive (false);
			}
		}

	}
	public void c2()
	{
		g2 = btnc2.GetComponentInChildren<Text>().text;

		if(g2 == a2)
		{
			Debug.Log("Same!");
			i++;

			// Reached with i == 2 only if c1 was already pressed; c3 or c4 pressed too early fail
			// their own checks the same way.
			if(i == 2)
			{
				btnc2.interactable = false;
			}
			else
			{
				Debug.Log("Game Over!");
				msg.text = "GAME OVER!";
				msg.gameObject.SetActive (true);

				p1.gameObject.SetActive (false);
				btnGO.gameObject.SetActive (true);
				btnBack.gameObject.SetActive (false);
			}
		}
	}
	public void c3()
	{
		g3 = btnc3.GetComponentInChildren<Text>().text;

		if(g3 == a3)
		{
			Debug.Log("Same!");
			i++;

			if(i == 3)
			{
				btnc3.interactable = false;
			}
			else
			{
				Debug.Log("Game Over!");
				msg.text = "GAME OVER!";
				msg.gameObject.SetActive (true);

				p1.gameObject.SetActive (false);
				btnGO.gameObject.SetActive (true);
				btnBack.gameObject.SetActive (false);
			}
		}
	}
	public void c4()
	{
		g4 = btnc4.GetComponentInChildren<Text>().text;

		if(g4 == a4)
		{
			Debug.Log("Same!");
			i++;
			// Disabled before the check, so it ends up disabled whether the game finishes or ends.
			btnc4.interactable = false;

			if(i == 4)
			{
				p1.gameObject.SetActive (false);
				msg.text = "GAME 2 FINISHED!";
				DontDestroyOnLoad (nxtGame);
				// Saved under "nxtGame", which Resume and ResumeHome read back to continue from a
				// scene.
				PlayerPrefs.SetString ("nxtGame", nxtGame.text);
				PlayerPrefs.Save();
				msg.gameObject.SetActive (true);
				btnBack.gameObject.SetActive (false);
				btnNext.gameObject.SetActive (true);
			}
			else
			{
				Debug.Log("Game Over!");
				msg.text = "GAME OVER!";
				msg.gameObject.SetActive (true);

				p1.gameObject.SetActive (false);
				btnGO.gameObject.SetActive (true);
				btnBack.gameObject.SetActive (false);
			}
		}
	}

	/// <summary>
	/// Unconditional game over, matching the wrong-order branch.
	/// </summary>
	public void x1()
	{
		Debug.Log("Game Over!");
		msg.text = "GAME OVER!";
		msg.gameObject.SetActive (true);

		p1.gameObject.SetActive (false);
		btnGO.gameObject.SetActive (true);
		btnBack.gameObject.SetActive (false);
	}
	
}
