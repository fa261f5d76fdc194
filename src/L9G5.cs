/*
 * Runs an ordered four-button check, c1 to c4, with i counting accepted presses. Each handler
 * disables its button as soon as the label matches, before the order test. An out-of-order press,
 * or x1, calls unChange, which stores "Level9_5" under "nxtGame", and then shows the game-over
 * message in msg2 and shows btnGO. Pressing c4 as the fourth accepted press instead stores the
 * rank9 and rankname texts, shows the finish text in msg along with the badge image and btnNext,
 * and stores "Instruction10" under "nxtGame".
 */
using UnityEngine;
using UnityEngine.UI;

public class L9G5 : MonoBehaviour {

	public GameObject p1;
	public string g1, g2, g3, g4, w1;
	public Button btnc1, btnc2, btnc3, btnc4, btnx1;
	public Button btnBack, btnGO, btnNext;
	public int i, guess, question, limit;
	public Text rank9, rankname, msg, msg2, nxtGame;
	public GameObject badgeImage;
	public string a1 = "Sierra";
	public string a2 = "Tango";
	public string a3 = "Alpha";
	public string a4 = "Yankee";


	public void c1 () {
		g1= btnc1.GetComponentInChildren<Text>().text;
		if (g1 == a1){
			Debug.Log ("Same!");
			i++;
			btnc1.interactable = false;
			// Example: after c2 and c3 have been accepted, i is 2, so pressing c1 raises it to 3
			// and fails this test.
			if (i != 1) {
				unChange ();
				Debug.Log ("Game Over!");
				msg2.text = "GAME OVER!";
				msg2.gameObject.SetActive (true);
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
			btnc2.interactable = false;
			if (i !=2) {
				unChange ();
				Debug.Log ("Game Over!");
				msg2.text = "GAME OVER!";
				msg2.gameObject.SetActive (true);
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
			btnc3.interactable = false;
			if (i != 3) {
				unChange ();
				Debug.Log ("Game Over!");
				msg2.text = "GAME OVER!";
				msg2.gameObject.SetActive (true);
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
			btnc4.interactable = false;

			if (i!=4) {
				unChange ();
				Debug.Log ("Game Over!");
				msg2.text = "GAME OVER!";
				msg2.gameObject.SetActive (true);
				p1.gameObject.SetActive (false);
				btnGO.gameObject.SetActive (true);
				btnBack.gameObject.SetActive (false);		
			} else {
				p1.gameObject.SetActive (false);
				msg.text = "LEVEL 9 FINISHED! \n\n\n\n\n You Earned the \n TRAILBLAZER Badge!";
				DontDestroyOnLoad (rank9);
				DontDestroyOnLoad (rankname);
				// In this file the rank keys are written only on this success path. The failure
				// path leaves any earlier rank values in PlayerPrefs as they were.
				PlayerPrefs.SetString ("rank9", rank9.text);
				PlayerPrefs.SetString ("rankname", rankname.text);
				PlayerPrefs.Save ();
				msg.gameObject.SetActive(true);
				btnBack.gameObject.SetActive (false);
				btnNext.gameObject.SetActive (true);
				badgeImage.gameObject.SetActive (true);
				DontDestroyOnLoad (nxtGame);
				PlayerPrefs.SetString ("nxtGame", string.Empty);
				// The second SetString replaces the empty value just written, so "nxtGame" ends as
				// "Instruction10".
				PlayerPrefs.SetString ("nxtGame", "Instruction10");
				PlayerPrefs.Save ();
			}
		}
	}

	public void x1 () {
		unChange ();
		Debug.Log ("Game Over!");
		msg2.text = "GAME OVER!";
		msg2.gameObject.SetActive (true);
		p1.gameObject.SetActive (false);
		btnGO.gameObject.SetActive (true);
		btnBack.gameObject.SetActive (false);
	}
	/// <summary>
	/// This is the shared failure step. It replaces any stored "nxtGame" value with "Level9_5" and
	/// saves it at once, before the game-over message is shown.
	/// </summary>
	void unChange() {
		Debug.Log ("Game Over!");
		DontDestroyOnLoad (nxtGame);
		PlayerPrefs.SetString ("nxtGame", string.Empty);
		PlayerPrefs.SetString ("nxtGame", "Level9_5");
		PlayerPrefs.Save ();
	}
}
