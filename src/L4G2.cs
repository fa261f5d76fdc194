using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Order game. b1 to b8 must be tapped in sequence, and i holds the index of the next expected
/// button.
/// </summary>
public class L4G2 : MonoBehaviour {


	public Button b1;
	public Button b2;
	public Button b3;
	public Button b4;
	public Button b5;
	public Button b6;
	public Button b7;
	public Button b8;	

	public Button btnGO;
	public Button btnBack;
	public Button btnNext;

	public GameObject p1;

	public int i;
	public Text msg;	//gameover message msg for the game
	public Text nxtGame;	// the game scene load after instruction

	//button selection
	public void q1()
	{

		//if the 1st button is clicked
		if (i == 0) {
			// Any tap whose index differs from i ends the game. For example, after b1 and b2 (i =
			// 2), tapping b4 falls to its else branch.
			i++;
			Debug.Log ("Same!");

			// The tapped button is disabled so it cannot be tapped again out of turn.
			b1.interactable = false;
		}
			
		else {
			Debug.Log ("Game Over!");

			msg.text = "GAME OVER!";

			msg.gameObject.SetActive (true);

			//to active and interactable the button
			p1.gameObject.SetActive (false);
			btnGO.gameObject.SetActive (true);
			btnBack.gameObject.SetActive (false);
		}
	}

	//button selection
	public void q2()
	{


		if (i == 1) {
			i++;
			Debug.Log ("Same!");

			b2.interactable = false;
		} 

		else {
			Debug.Log ("Game Over!");

			msg.text = "GAME OVER!";

			msg.gameObject.SetActive (true);

			//to active and interactable the button
			p1.gameObject.SetActive (false);
			btnGO.gameObject.SetActive (true);
			btnBack.gameObject.SetActive (false);
		}
	}

	public void q3()
	{

		if (i == 2) {
			i++;
			Debug.Log ("Same!");

			b3.interactable = false;
		} else {
			Debug.Log ("Game Over!");

			msg.text = "GAME OVER!";

			msg.gameObject.SetActive (true);

			//to active and interactable the button
			p1.gameObject.SetActive (false);
			btnGO.gameObject.SetActive (true);
			btnBack.gameObject.SetActive (false);
		}
	}

	public void q4()
	{

		if (i == 3) {
			i++;
			Debug.Log ("Same!");

			b4.interactable = false;
		} else {
			Debug.Log ("Game Over!");

			msg.text = "GAME OVER!";

			msg.gameObject.SetActive (true);

			//to active and interactable the button
			p1.gameObject.SetActive (false);
			btnGO.gameObject.SetActive (true);
			btnBack.gameObject.SetActive (false);
		}
	}

	public void q5()
	{


		if (i == 4) {
			i++;
			Debug.Log ("Same!");

			b5.interactable = false;
		} else {
			Debug.Log ("Game Over!");

			msg.text = "GAME OVER!";

			msg.gameObject.SetActive (true);

			//to active and interactable the button
			p1.gameObject.SetActive (false);
			btnGO.gameObject.SetActive (true);
			btnBack.gameObject.SetActive (false);
		}
	}

	public void q6()
	{


		if (i == 5) {
			i++;
			Debug.Log ("Same!");

			b6.interactable = false;
		} 

		else {
			Debug.Log ("Game Over!");

			msg.text = "GAME OVER!";

			msg.gameObject.SetActive (true);

			//to active and interactable the button
			p1.gameObject.SetActive (false);
			btnGO.gameObject.SetActive (true);
			btnBack.gameObject.SetActive (false);
		}
	}

	public void q7()
	{

		if (i == 6) {
			i++;
			Debug.Log ("Same!");

			b7.interactable = false;
		} else {
			Debug.Log ("Game Over!");

			msg.text = "GAME OVER!";

			msg.gameObject.SetActive (true);

			//to active and interactable the button
			p1.gameObject.SetActive (false);
			btnGO.gameObject.SetActive (true);
			btnBack.gameObject.SetActive (false);
		}
	}

	public void q8()
	{
		// The eighth correct tap completes the sequence.
		if (i == 7) {
			i++;
			Debug.Log("Same!");

			b8.interactable = false;

			// Set the panel p1 to false
			p1.gameObject.SetActive(false);
			msg.text = "GAME 2 FINISHED!";

			Object.DontDestroyOnLoad (nxtGame);

			// The next-game name comes from the nxtGame label's text and is stored under
			// "nxtGame". Save writes it out at once.
			PlayerPrefs.SetString ("nxtGame", nxtGame.text);

			//to save the Text input in the Player prefs
			PlayerPrefs.Save ();

			// to show the string in the parameter
			msg.gameObject.SetActive (true);

			// to set button active and in interactable
			btnBack.gameObject.SetActive (false);
			btnNext.gameObject.SetActive (true);
		}

		else {
			// A wrong tap leaves the stored "nxtGame" value unchanged.
			Debug.Log("Game Over!");

			msg.text = "GAME OVER!";

			msg.gameObject.SetActive(true);

			//to active and interactable the button
			p1.gameObject.SetActive(false);
			btnGO.gameObject.SetActive(true);
			btnBack.gameObject.SetActive(false);
		}
	}
}
