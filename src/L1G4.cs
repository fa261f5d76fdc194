/*
 * Runs a four-button matching round in which each button c1 to c4 compares its label with a1 to
 * a4. On a match the button disables itself and adds one to i. Buttons may be tapped in any order,
 * and when i reaches 4 the panel hides and the finish message and btnNext appear. x1 is the losing
 * handler: it stores Level1_4 under the PlayerPrefs key nxtGame and then shows GAME OVER.
 */
using UnityEngine;
using UnityEngine.UI;

public class L1G4 : MonoBehaviour {
	
	public GameObject p1;
	public string g1, g2, g3, g4;
	public Button btnc1, btnc2, btnc3, btnc4;
	public Button btnBack, btnGO, btnNext;
	/// <summary>
	/// Here i counts the matched buttons rather than a question index; the finish check fires when
	/// it equals 4.
	/// </summary>
	public int i, guess, question, limit;
	public Text msg, nxtGame;
	
	
	public string a1 = "Membership";
	public string a2 = "Tenderfoot";
	public string a3 = "Second Class";
	public string a4 = "First Class";
	
	public void c1 () {
		g1 = btnc1.GetComponentInChildren <Text> ().text;
		
		if (g1 == a1) {
			Debug.Log ("Same!");
			i++;
			// Disabling the button stops a second tap from counting the same match again toward
			// the total of 4.
			btnc1.interactable = false;
			
			if (i==4) {
				p1.gameObject.SetActive (false);
				msg.text = "GAME 4 FINISHED!";
				msg.gameObject.SetActive (true);
				btnBack.gameObject.SetActive (false);
				btnNext.gameObject.SetActive (true);
			}
		}
	}
	
	public void c2 () {
		g2 = btnc2.GetComponentInChildren <Text> ().text;
		
		if (g2 == a2) {
			Debug.Log ("Same!");
			i++;
			btnc2.interactable = false;
			
			if (i==4) {
				p1.gameObject.SetActive (false);
				msg.text = "GAME 4 FINISHED!";
				msg.gameObject.SetActive (true);
				btnBack.gameObject.SetActive (false);
				btnNext.gameObject.SetActive (true);
			}
		}
	}
	
	public void c3 () {
		g3 = btnc3.GetComponentInChildren <Text> ().text;
		
		if (g3 == a3) {
			Debug.Log ("Same!");
			i++;
			btnc3.interactable = false;
			
			if (i==4) {
				p1.gameObject.SetActive (false);
				msg.text = "GAME 4 FINISHED!";
				msg.gameObject.SetActive (true);
				btnBack.gameObject.SetActive (false);
				btnNext.gameObject.SetActive (true);
			}
		}
	}
	
	public void c4 () {
		g4 = btnc4.GetComponentInChildren <Text> ().text;
		
		if (g4 == a4) {
			Debug.Log ("Same!");
			i++;
			btnc4.interactable = false;
			
			if (i==4) {
				p1.gameObject.SetActive (false);
				msg.text = "GAME 4 FINISHED!";
				msg.gameObject.SetActive (true);
				btnBack.gameObject.SetActive (false);
				btnNext.gameObject.SetActive (true);
			}
		}
	}
	
	public void x1 () {
		Debug.Log ("Game Over!");
		
		DontDestroyOnLoad (nxtGame);
		PlayerPrefs.SetString ("nxtGame", string.Empty);
		// The second write replaces the empty value, so nxtGame ends up holding Level1_4, and Save
		// then writes it out.
		PlayerPrefs.SetString ("nxtGame", "Level1_4");
		PlayerPrefs.Save();
		
		msg.text = "GAME OVER!";
		msg.gameObject.SetActive (true);
		p1.gameObject.SetActive (false);
		btnGO.gameObject.SetActive (true);
		btnBack.gameObject.SetActive (false);
	}
}
