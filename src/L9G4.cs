/*
 * Checks that four buttons are pressed in a fixed order, c1 to c4, with i counting accepted
 * presses across all four handlers. Each handler acts only when its button's label equals its
 * answer field. It then increments i and compares it with the button's position, disabling the
 * button on a match and otherwise hiding panel p1 and btnBack and showing the game-over message
 * and btnGO. x1 ends the game whenever it is called. Finishing at c4 stores nxtGame's text in
 * PlayerPrefs under "nxtGame".
 */
using UnityEngine;
using UnityEngine.UI;

public class L9G4 : MonoBehaviour {

	public GameObject p1;
	public string g1, g2, g3, g4, w1;
	public Button  btnc1, btnc2, btnc3, btnc4, btnx1;
	public Button btnBack, btnGO, btnNext;
	public int i, guess, question, limit;
	public Text msg, nxtGame;
	public string a1 = "Hotel";
	public string a2 = "Echo";
	public string a3 = "Lima";
	public string a4 = "Papa";


	public void c1 () {
		g1= btnc1.GetComponentInChildren<Text>().text;
		if (g1 == a1){
				Debug.Log ("Same!");
				i++;

			if (i==1) {
				btnc1.interactable = false;
				} else {
				Debug.Log ("Game Over!");
				msg.text = "GAME OVER!";
				msg.gameObject.SetActive (true);
				p1.gameObject.SetActive (false);
				btnGO.gameObject.SetActive (true);
				btnBack.gameObject.SetActive (false);		
			}
		}
	}

	public void c2 () {
		g2= btnc2.GetComponentInChildren<Text>().text;
		if (g2 == a2){
			Debug.Log ("Same!");
			i++;
			// Example: pressing c2 first makes i equal 1, not 2, so c2 takes the game-over branch.
			if (i==2) {
				btnc2.interactable = false;
			} else {
				Debug.Log ("Game Over!");
				msg.text = "GAME OVER!";
				msg.gameObject.SetActive (true);
				p1.gameObject.SetActive (false);
				btnGO.gameObject.SetActive (true);
				btnBack.gameObject.SetActive (false);		
			}
		}
	}

	public void c3 () {
		g3= btnc3.GetComponentInChildren<Text>().text;
		if (g3 == a3){
			Debug.Log ("Same!");
			i++;
			if (i==3) {
				btnc3.interactable = false;
			} else {
				Debug.Log ("Game Over!");
				msg.text = "GAME OVER!";
				msg.gameObject.SetActive (true);
				p1.gameObject.SetActive (false);
				btnGO.gameObject.SetActive (true);
				btnBack.gameObject.SetActive (false);		
			}
		}
	}

	public void c4 () {
		g4= btnc4.GetComponentInChildren<Text>().text;
		if (g4 == a4){
			Debug.Log ("Same!");
			i++;
			// c4 disables its button before the order test, so it stays disabled on both the
			// finish and the game-over path.
			btnc4.interactable = false;
			if (i==4) {
				p1.gameObject.SetActive (false);
				msg.text = "GAME 4 FINISHED!";
				DontDestroyOnLoad (nxtGame);
				PlayerPrefs.SetString ("nxtGame", nxtGame.text);
				// Save writes the stored key at once instead of leaving it for a later write.
				PlayerPrefs.Save ();
				msg.gameObject.SetActive(true);
				btnBack.gameObject.SetActive (false);
				btnNext.gameObject.SetActive (true);

			} else {
				Debug.Log ("Game Over!");
				msg.text = "GAME OVER!";
				msg.gameObject.SetActive (true);
				p1.gameObject.SetActive (false);
				btnGO.gameObject.SetActive (true);
				btnBack.gameObject.SetActive (false);		
			}
		}
	}

	public void x1 () {
		Debug.Log ("Game Over!");
		msg.text = "GAME OVER!";
		msg.gameObject.SetActive (true);
		p1.gameObject.SetActive (false);
		btnGO.gameObject.SetActive (true);
		btnBack.gameObject.SetActive (false);
	}
}
