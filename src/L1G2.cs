/*
 * Runs the same three-panel true/false round, gated by i so that each question accepts a single
 * tap, with the expected answers TRUE, TRUE and FALSE. A tap whose button label equals the
 * expected answer advances to the next panel, and a tap on the other button shows GAME OVER and
 * btnGO. After the third correct answer the round shows GAME 2 FINISHED and btnNext in place of
 * btnBack.
 */
using UnityEngine;
using UnityEngine.UI;

public class L1G2 : MonoBehaviour {

	public GameObject p1, p2, p3;
	public string gT, gF;
	public Button btn1t, btn1f;
	public Button btn2t, btn2f;
	public Button btn3t, btn3f;
	public Button btnBack, btnGO, btnNext;
	public int i, guess, question, limit;
	public Text msg;

	public string a1 = "TRUE";
	public string a2 = "TRUE";
	public string a3 = "FALSE";

	public void Q1t () {
		gT = btn1t.GetComponentInChildren <Text> ().text;
		gF = btn1f.GetComponentInChildren <Text> ().text;
		
		if (i == 0) {
			i++;
			question++;
			
			// The comparison is on the tapped button's label, so the result depends on the text
			// set on the button, not on which handler was wired to it.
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
	
	public void Q2t () {
		gT = btn2t.GetComponentInChildren <Text> ().text;
		gF = btn2f.GetComponentInChildren <Text> ().text;
		
		if (i == 1) {
			i++;
			question++;
			
			if (gT == a2) {
				Debug.Log ("Same!");
				guess++;
				p2.gameObject.SetActive (false);
				p3.gameObject.SetActive (true);
			}
		}
	}
	
	public void Q2f () {
		gT = btn2t.GetComponentInChildren <Text> ().text;
		gF = btn2f.GetComponentInChildren <Text> ().text;
		
		if (i == 1) {
			i++;
			question++;
			
			// Losing here needs the f label to differ from a2; when it equals a2, i still advances
			// but no panel changes.
			if (gF != a2) {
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
			
			// Only this path reveals btnNext, so the round can be left forward only after all
			// three answers were right.
			if (gF == a3) {
				Debug.Log ("Same!");
				guess++;
				p3.gameObject.SetActive (false);
				msg.text = "GAME 2 FINISHED!";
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
