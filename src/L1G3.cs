/*
 * Runs a three-panel quiz with text answers, where each question shows a t button and an f button
 * and the index i lets each question take one tap. The tapped button's label is compared with a1,
 * a2 or a3: a match moves to the next panel, and on the losing path a mismatch shows GAME OVER and
 * btnGO. Question 1 is won from t, question 2 from f, and question 3 from t, after which GAME 3
 * FINISHED and btnNext are shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class L1G3 : MonoBehaviour {

	public GameObject p1, p2, p3;
	public string gT, gF;
	public Button btn1t, btn1f;
	public Button btn2t, btn2f;
	public Button btn3t, btn3f;
	public Button btnBack, btnGO, btnNext;
	public int i, guess, question, limit;
	public Text msg;

	/// <summary>
	/// These strings are compared with == against the button labels, so the text must match them
	/// exactly, spaces and case included.
	/// </summary>
	public string a1 = "Seven Elements";
	public string a2 = "World Organization of the Scout Movement";
	public string a3 = "Green";


	public void Q1t () {
		gT = btn1t.GetComponentInChildren <Text> ().text;
		gF = btn1f.GetComponentInChildren <Text> ().text;
		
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
		gT = btn1t.GetComponentInChildren <Text> ().text;
		gF = btn1f.GetComponentInChildren <Text> ().text;
		
		if (i == 0) {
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
	
	public void Q2f () {
		gT = btn2t.GetComponentInChildren <Text> ().text;
		gF = btn2f.GetComponentInChildren <Text> ().text;
		
		if (i == 1) {
			i++;
			question++;
			
			// Question 2 is answered from the f button, so its label must carry the a2 text for
			// this tap to advance.
			if (gF == a2) {
				Debug.Log ("Same!");
				guess++;
				p2.gameObject.SetActive (false);
				p3.gameObject.SetActive (true);
			}
		}
	}
	
	public void Q2t () {
		gT = btn2t.GetComponentInChildren <Text> ().text;
		gF = btn2f.GetComponentInChildren <Text> ().text;
		
		if (i == 1) {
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
	
	public void Q3t () {
		gT = btn3t.GetComponentInChildren <Text> ().text;
		gF = btn3f.GetComponentInChildren <Text> ().text;
		
		if (i == 2) {
			i++;
			question++;
			
			if (gT == a3) {
				Debug.Log ("Same!");
				guess++;
				p3.gameObject.SetActive (false);
				msg.text = "GAME 3 FINISHED!";
				msg.gameObject.SetActive (true);
				btnBack.gameObject.SetActive (false);
				btnNext.gameObject.SetActive (true);
			}
		}
	}
	
	public void Q3f () {
		gT = btn3t.GetComponentInChildren <Text> ().text;
		gF = btn3f.GetComponentInChildren <Text> ().text;
		
		if (i == 2) {
			i++;
			question++;
			
			// Tapping f on the last question loses whenever its label differs from a3; a3 is
			// expected on the t button, so the f label is normally something else.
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
