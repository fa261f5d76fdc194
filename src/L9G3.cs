/*
 * Runs a three-step quiz on panels p1, p2 and p3. Each step has a pair of buttons, and its handler
 * compares a button's label text with the expected answer a1, a2 or a3. The counter i holds the
 * current step, so each handler pair acts only at its own step and advances i once, which makes
 * later or repeated clicks do nothing. A match on the expected side hides the current panel and
 * shows the next one; at the last step it shows the finish message and btnNext. A mismatch on the
 * other side shows the game-over message and btnGO and hides btnBack.
 */
using UnityEngine;
using UnityEngine.UI;

public class L9G3 : MonoBehaviour {

	public GameObject p1,p2,p3;
	public string gT, gF;
	public Button btn1t, btn1f, btn2t, btn2f, btn3t, btn3f;
	public Button btnBack, btnGO, btnNext;
	public int i, guess, question, limit;
	public Text msg;
	public string a1 = "Victor";
	public string a2 = "Whiskey";
	public string a3 = "Bravo";


	public void Q1t () {
		gT = btn1t.GetComponentInChildren<Text>().text;
		gF = btn1f.GetComponentInChildren<Text>().text;	
		// Only the first click at step 0 counts. i becomes 1 whether or not the label matches, so
		// neither Q1 handler can act again; question counts answered steps and guess counts
		// matches.
		if (i == 0) {

			i++;
			question++;

			if (gT == a1) {
				Debug.Log ("Same!");
				guess++;
				p1.gameObject.SetActive (false);
				p2.gameObject.SetActive (true);
			}
		}
	}

	public void Q1f () {
		gT = btn1t.GetComponentInChildren<Text>().text;
		gF = btn1f.GetComponentInChildren<Text>().text;
		if (i == 0){

			i++;
			question++;

			if (gF != a1) { 
				Debug.Log ("Game Over!");
				msg.text = "GAME OVER!";
				msg.gameObject.SetActive (true);
				p1.gameObject.SetActive (false);
				btnGO.gameObject.SetActive (true);
				btnBack.gameObject.SetActive (false);		
			}
		}

	}

	/// <summary>
	/// At the second step the false-side button is the expected one. Q2f advances only when btn2f's
	/// label equals a2, and Q2t ends the game when btn2t's label differs from a2.
	/// </summary>
	public void Q2f () {
		gT = btn2t.GetComponentInChildren<Text>().text;
		gF = btn2f.GetComponentInChildren<Text>().text;
		if (i == 1) {

			i++;
			question++;

			if (gF == a2) {
				Debug.Log ("Same!");
				guess++;
				p2.gameObject.SetActive (false);
				p3.gameObject.SetActive (true);
			}
		}
	}

	public void Q2t () {
		gT = btn2t.GetComponentInChildren<Text>().text;
		gF = btn2f.GetComponentInChildren<Text>().text;
		if (i == 1){

			i++;
			question++;

			if (gT != a2) { 
				Debug.Log ("Game Over!");
				msg.text = "GAME OVER!";
				msg.gameObject.SetActive (true);
				p2.gameObject.SetActive (false);
				btnGO.gameObject.SetActive (true);
				btnBack.gameObject.SetActive (false);		
			}
		}

	}

	/// <summary>
	/// At the last step a match ends the game as a win, showing the finish message and btnNext in
	/// place of another panel.
	/// </summary>
	public void Q3t () {
		gT = btn3t.GetComponentInChildren<Text>().text;
		gF = btn3f.GetComponentInChildren<Text>().text;
		if (i == 2) {

			i++;
			question++;

			if (gT == a3) {
				Debug.Log ("Same!");
				guess++;
				p3.gameObject.SetActive (false);
				msg.text = "GAME 3 FINISHED!";
				msg.gameObject.SetActive(true);
				btnBack.gameObject.SetActive (false);
				btnNext.gameObject.SetActive (true);

			}
		} 
	}

	public void Q3f () {
		gT = btn3t.GetComponentInChildren<Text>().text;
		gF = btn3f.GetComponentInChildren<Text>().text;
		if (i == 2){

			i++;
			question++;

			if (gF != a3) { 
				Debug.Log ("Game Over!");
				msg.text = "GAME OVER!";
				msg.gameObject.SetActive (true);
				p3.gameObject.SetActive (false);
				btnGO.gameObject.SetActive (true);
				btnBack.gameObject.SetActive (false);		
			}
		}

	}

}
