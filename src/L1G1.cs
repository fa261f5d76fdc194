/*
 * Runs a three-question true/false round in which panels p1 to p3 are shown in order, each with a
 * t button and an f button. The field i names the current question, and each handler acts only
 * when i matches, raising it before the check, so each question accepts one tap. A matching label
 * hides the panel and reveals the next one, while a mismatch shows GAME OVER, shows btnGO and
 * hides btnBack. The expected answers are TRUE, FALSE and FALSE, and a correct third answer shows
 * the finish message with btnNext.
 */
using UnityEngine;
using UnityEngine.UI;

public class L1G1 : MonoBehaviour {

		public GameObject p1, p2, p3;
		public string gT, gF;
		public Button btn1t, btn1f;
		public Button btn2t, btn2f;
		public Button btn3t, btn3f;
		public Button btnBack, btnGO, btnNext;
		/// <summary>
		/// guess counts correct picks and question counts accepted taps; i is the gate that every
		/// handler checks.
		/// </summary>
		public int i, guess, question, limit;
		public Text msg;

	public string a1 = "TRUE";
	public string a2 = "FALSE";
	public string a3 = "FALSE";

		public void Q1t () {
				gT = btn1t.GetComponentInChildren <Text> ().text;
				gF = btn1f.GetComponentInChildren <Text> ().text;

				// Because i is checked before it is raised, a second tap on this question, or a
				// tap on a later question's button while i is still 0, does nothing.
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
			
			// Tapping f ends the game unless the f label equals a1, so with a1 set to TRUE, any f
			// label other than TRUE loses here.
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
		
		public void Q3f () {
			gT = btn3t.GetComponentInChildren <Text> ().text;
			gF = btn3f.GetComponentInChildren <Text> ().text;
			
			if (i == 2) {
				i++;
				question++;
				
				if (gF == a3) {
					Debug.Log ("Same!");
					guess++;
					p3.gameObject.SetActive (false);
					msg.text = "GAME 1 FINISHED!";
					msg.gameObject.SetActive (true);
					btnBack.gameObject.SetActive (false);
					btnNext.gameObject.SetActive (true);
				}
			}
		}
		
		public void Q3t () {
			gT = btn3t.GetComponentInChildren <Text> ().text;
			gF = btn3f.GetComponentInChildren <Text> ().text;
			
			if (i == 2) {
				i++;
				question++;
				
				if (gT != a3) {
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
