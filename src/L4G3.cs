using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Order game over b1 to b4. i holds the index of the next expected button, and any other tap ends
/// the game.
/// </summary>
public class L4G3 : MonoBehaviour {


	public Button b1;
	public Button b2;
	public Button b3;
	public Button b4;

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

		if (i == 0) {
			i++;
			Debug.Log ("Same!");

			// The tapped button is disabled so a repeat tap cannot count again.
			b1.interactable = false;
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

	public void q2()
	{

		if (i == 1) {
			i++;
			Debug.Log ("Same!");

			b2.interactable = false;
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

		// The fourth correct tap (i = 3) completes the game.
		if (i == 3) {
			i++;
			Debug.Log ("Same!");

			b4.interactable = false;

			// Set the panel p1 to false
			p1.gameObject.SetActive(false);
			msg.text = "GAME 3 FINISHED!";

			Object.DontDestroyOnLoad (nxtGame);

			// Stores the nxtGame label's text as the next game before showing the finish message.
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
