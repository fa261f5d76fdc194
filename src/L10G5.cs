/*
 * Runs a three-question quiz in which panels p1, p2 and p3 are shown in turn, and each question
 * has a t button and an f button. The index i gates every handler, so only the pair for the
 * current question acts, and it moves i on before checking, which lets each question take one tap.
 * A correct pick hides the current panel and shows the next one, while a wrong pick shows GAME
 * OVER in msg2 and swaps btnBack for btnGO. A correct third answer shows the badge and saves the
 * two rank texts to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class L10G5 : MonoBehaviour {

	public GameObject p1, p2, p3;
	public string gT, gF;
	public Button btn1t, btn1f;
	public Button btn2t, btn2f;
	public Button btn3t, btn3f;
	public Button btnBack, btnGO, btnNext;
	/// <summary>
	/// i holds the current question index, 0 then 1 then 2; guess counts correct picks and question
	/// counts accepted taps.
	/// </summary>
	public int i, guess, question, limit;
	public Text msg, msg2, rank10, rankname;
	public GameObject badgeImage;

	public string a1 = "BSP";
	public string a2 = "GSP";
	public string a3 = "ISKAWTING";

	public void Q1f () {
		// Both labels are read on every tap, but only the tapped button's label is compared, so
		// the answer strings must match the button text exactly, case included.
		gT = btn1t.GetComponentInChildren <Text> ().text;
		gF = btn1f.GetComponentInChildren <Text> ().text;
		
		if (i == 0) {
			i++;
			question++;
			
			// Question 1 is won from the f button, since its label must equal a1; if it does not,
			// i has still moved on, so this question takes no more taps.
			if (gF == a1) {
				Debug.Log ("Same!");
				guess++;
				p1.gameObject.SetActive (false);
				p2.gameObject.SetActive (true);
			}
		}
	}
	
	public void Q1t () {
		gT = btn1t.GetComponentInChildren <Text> ().text;
		gF = btn1f.GetComponentInChildren <Text> ().text;
		
		if (i == 0) {
			i++;
			question++;
			
			if (gT != a1) {
				Debug.Log ("Game Over!");
				msg2.text = "GAME OVER!";
				msg2.gameObject.SetActive (true);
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
				msg2.text = "GAME OVER!";
				msg2.gameObject.SetActive (true);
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
				msg.text = "CONGRATULATIONS!\nYOU FINISHED THE GAME! \n\n\n\n\n You Earned the \n NAVIGATOR Badge!";
				
				// The two texts are stored under the keys rank10 and rankname, and Save writes
				// them out at once instead of waiting for the application to quit.
				DontDestroyOnLoad (rank10);
				DontDestroyOnLoad (rankname);
				PlayerPrefs.SetString ("rank10", rank10.text);
				PlayerPrefs.SetString ("rankname", rankname.text);
				PlayerPrefs.Save();

				msg.gameObject.SetActive (true);
				btnBack.gameObject.SetActive (false);
				btnNext.gameObject.SetActive (true);
				badgeImage.gameObject.SetActive(true);

			}
		}
	}
	
	public void Q3f () {
		gT = btn3t.GetComponentInChildren <Text> ().text;
		gF = btn3f.GetComponentInChildren <Text> ().text;
		
		if (i == 2) {
			i++;
			question++;
			
			if (gF != a3) {
				Debug.Log ("Game Over!");
				msg2.text = "GAME OVER!";
				msg2.gameObject.SetActive (true);
				p3.gameObject.SetActive (false);
				btnGO.gameObject.SetActive (true);
				btnBack.gameObject.SetActive (false);
			}
		}
	}
	}
