using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Three questions on panels p1 to p3, each with a true and a false button. A right answer opens
/// the next panel and a wrong one ends the game.
/// </summary>
public class L4G1 : MonoBehaviour {

	public GameObject p1;
	public GameObject p2;
	public GameObject p3;

	public string gT;
	public string gF;

	public string a1 = "Running End";	
	public string a2 = "Standing Part";	
	public string a3 = "Compass";	

	public Button btn1t;
	public Button btn1f;
	public Button btn2t;
	public Button btn2f;
	public Button btn3t;
	public Button btn3f;

	public Button btnBack;
	public Button btnGO;
	public Button btnNext;

	/// <summary>
	/// Index of the open question. Each handler acts only when i equals its own index and always
	/// increments it, so only the first tap on a question counts.
	/// </summary>
	public int i;	//input limiter
	public int guess;	//guess limiter

	/// <summary>
	/// Moves in step with i. guess counts the correct answers.
	/// </summary>
	public int question;	//question limiter
	public int limit;

	public Text msg;	//gameover message msg

	//button selection
	public void Q1f()
	{
		gT = btn1t.GetComponentInChildren<Text>().text;
		gF = btn1f.GetComponentInChildren<Text>().text;

		if (i == 0) {
			i++;
			question++;

			// Question 1 is correct on the false button, when its label equals a1.
			if (gF == a1) {
				Debug.Log ("Same!");
				guess++;

				//go to next and close this panel
				p1.gameObject.SetActive (false);
				p2.gameObject.SetActive (true);
			} 
		}
	}

	public void Q1t()
	{

		gT = btn1t.GetComponentInChildren<Text>().text;
		gF = btn1f.GetComponentInChildren<Text>().text;

		if (i == 0) {
			i++;
			question++;

			// Ends the game when the true button's label differs from a1.
			if (gT != a1) {
				Debug.Log ("Game Over!");
				msg.text = "GAME OVER!";

				msg.gameObject.SetActive (true);

				//to active and interactable the button
				p1.gameObject.SetActive (false);
				btnGO.gameObject.SetActive (true);
				btnBack.gameObject.SetActive (false);
			}
		}
	}


	public void Q2t()
	{

		gT = btn2t.GetComponentInChildren<Text>().text;
		gF = btn2f.GetComponentInChildren<Text>().text;

		if (i == 1) {
			i++;
			question++;

			// Question 2 is correct on the true button, when its label equals a2.
			if (gT == a2) {
				Debug.Log ("Same!");
				guess++;

				//go to next and close this panel
				p2.gameObject.SetActive (false);
				p3.gameObject.SetActive (true);
			}
		}
	}

	public void Q2f()
	{

		gT = btn2t.GetComponentInChildren<Text>().text;
		gF = btn2f.GetComponentInChildren<Text>().text;

		if (i == 1) {
			i++;
			question++;

			// Ends the game when the false button's label differs from a2.
			if (gF != a2) {
				Debug.Log ("Game Over!");
				msg.text = "GAME OVER!";

				msg.gameObject.SetActive (true);

				//to active and interactable the button
				p2.gameObject.SetActive (false);
				btnGO.gameObject.SetActive (true);
				btnBack.gameObject.SetActive (false);
			}
		}
	}

	public void Q3t()
	{

		gT = btn3t.GetComponentInChildren<Text>().text;
		gF = btn3f.GetComponentInChildren<Text>().text;

		if (i == 2) {
			i++;
			question++;

			// A correct last answer shows the finish message instead of opening another panel.
			if (gT == a3) {
				Debug.Log ("Same!");
				guess++;

				//go to next and close this panel
				p3.gameObject.SetActive (false);

				msg.text = "GAME 1 FINISHED!";

				// to show the string in the parameter
				msg.gameObject.SetActive (true);

				// to set button active and in interactable
				btnBack.gameObject.SetActive (false);
				btnNext.gameObject.SetActive (true);
			}
		}
	}

	public void Q3f()
	{

		gT = btn3t.GetComponentInChildren<Text>().text;
		gF = btn3f.GetComponentInChildren<Text>().text;

		if (i == 2) {
			i++;
			question++;

			if (gF != a3) {
				Debug.Log ("Game Over!");
				msg.text = "GAME OVER!";

				msg.gameObject.SetActive (true);

				//to active and interactable the button
				p3.gameObject.SetActive (false);
				btnGO.gameObject.SetActive (true);
				btnBack.gameObject.SetActive (false);
			}
		}
	}
}
