using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Order game over eight GameObjects. Correct taps hide the tapped object and reveal another: b1
/// reveals b3, b2 reveals b4, b3 reveals b7, and b4 reveals b6.
/// </summary>
public class L4G5 : MonoBehaviour {

	public GameObject b1;
	public GameObject b2;
	public GameObject b3;
	public GameObject b4;	
	public GameObject b5;
	public GameObject b6;
	public GameObject b7;
	public GameObject b8;
	public GameObject btnGO;
	public GameObject btnBack;
	public GameObject btnNext;

	public GameObject p1;

	/// <summary>
	/// Index of the next expected tap, from 0 to 7. It is 8 after the finish.
	/// </summary>
	public int i;
	public Text msg;	//gameover message msg for the game
	public Text msg2; //gameover message msg for the instruction
	public Text nxtGame;	// the game scene load after instruction

	public Text rank4;
	public Text rankname;
	public GameObject badgeImage;	

	public void q1()
	{
		if (i == 0) {
			i++;
			Debug.Log ("Same!");
			// b3 appears only here, so its tap can only follow b1.
			b1.gameObject.SetActive (false);
			b3.gameObject.SetActive (true);
		} else {
			// Every wrong tap first stores Level4_5 as the next game. The game-over text goes to
			// msg2, not msg.
			unChange ();

			Debug.Log ("Game Over!");
			msg2.text = "GAME OVER!";
			msg2.gameObject.SetActive (true);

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
			b2.gameObject.SetActive (false);
			b4.gameObject.SetActive (true);
		} else {
			unChange ();

			Debug.Log ("Game Over!");
			msg2.text = "GAME OVER!";
			msg2.gameObject.SetActive (true);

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

			b3.gameObject.SetActive (false);
			b7.gameObject.SetActive (true);
		} 

		else {
			unChange ();

			Debug.Log ("Game Over!");
			msg2.text = "GAME OVER!";
			msg2.gameObject.SetActive (true);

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

			b4.gameObject.SetActive (false);
			b6.gameObject.SetActive (true);
		} else {
			unChange ();

			Debug.Log ("Game Over!");
			msg2.text = "GAME OVER!";
			msg2.gameObject.SetActive (true);

			//to active and interactable the button
			p1.gameObject.SetActive (false);
			btnGO.gameObject.SetActive (true);
			btnBack.gameObject.SetActive (false);
		}
	}

	public void q5()
	{


		// q5 to q7 only advance i. Their objects are neither hidden nor shown.
		if (i == 4) {
			i++;
			Debug.Log ("Same!");
		} else {
			unChange ();

			Debug.Log ("Game Over!");
			msg2.text = "GAME OVER!";
			msg2.gameObject.SetActive (true);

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
		} else {
			unChange ();

			Debug.Log ("Game Over!");
			msg2.text = "GAME OVER!";
			msg2.gameObject.SetActive (true);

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
		} else {
			unChange ();

			Debug.Log ("Game Over!");
			msg2.text = "GAME OVER!";
			msg2.gameObject.SetActive (true);

			//to active and interactable the button
			p1.gameObject.SetActive (false);
			btnGO.gameObject.SetActive (true);
			btnBack.gameObject.SetActive (false);
		}
	}

	public void q8()
	{
		// The eighth correct tap finishes level 4.
		if (i == 7) {
			i++;
			Debug.Log("Same!");

			// Set the panel p1 to false
			p1.gameObject.SetActive(false);
			msg.text = "LEVEL 4 FINISHED! \n\n\n\n\n You Earned the \n APPRENTICE Badge!";

			Object.DontDestroyOnLoad (rank4);
			Object.DontDestroyOnLoad (rankname);

			// Writes "rank4" and overwrites the "rankname" value saved by the level 3 finish.
			PlayerPrefs.SetString ("rank4", rank4.text);
			PlayerPrefs.SetString ("rankname", rankname.text);

			//to save the Text input in the Player prefs
			PlayerPrefs.Save ();

			// to show the string in the parameter
			msg.gameObject.SetActive (true);

			// to set button active and in interactable
			btnBack.gameObject.SetActive (false);
			btnNext.gameObject.SetActive (true);
			badgeImage.gameObject.SetActive (true);

			//to reset the PLayer prefs after the game
			// On a finish "nxtGame" ends as Instruction5. On a game over unChange sets Level4_5
			// instead.

			// to save the value of string even load scene
			Object.DontDestroyOnLoad (nxtGame);

			// to remove the value of the nextgame string
			PlayerPrefs.SetString ("nxtGame", string.Empty);

			// to set back the value of the next game even if the play again
			PlayerPrefs.SetString ("nxtGame", "Instruction5");

			//to save the Text input in the Player prefs
			PlayerPrefs.Save ();

		}

		else {
			unChange ();

			Debug.Log ("Game Over!");
			msg2.text = "GAME OVER!";
			msg2.gameObject.SetActive (true);

			//to active and interactable the button
			p1.gameObject.SetActive (false);
			btnGO.gameObject.SetActive (true);
			btnBack.gameObject.SetActive (false);
		}
	}

	/// <summary>
	/// Stores Level4_5 under "nxtGame" and saves. The empty write is overwritten at once by the
	/// next write.
	/// </summary>
	private void unChange(){

		Debug.Log ("Game Over!");

		//to reset the PLayer prefs after the game

		// to save the value of string even load scene
		Object.DontDestroyOnLoad (nxtGame);

		// to remove the value of the nextgame string
		PlayerPrefs.SetString ("nxtGame", string.Empty);

		// to set back the value of the next game even if the play again
		PlayerPrefs.SetString ("nxtGame", "Level4_5");

		//to save the Text input in the Player prefs
		PlayerPrefs.Save ();
	}
}
