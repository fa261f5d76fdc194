/*
 * A three-question true/false quiz run by six button handlers, one true/false pair per panel p1 to
 * p3. Each handler acts only when i equals its question's position (0, 1, 2), then increments i
 * and question. A click counts as correct when the clicked button's label text equals that
 * question's expected answer; this hides the panel and shows the next one. A mismatch shows GAME
 * OVER and swaps btnBack for btnGO. Passing the third question shows the finish message and badge
 * and stores the rank texts in PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class L1G5 : MonoBehaviour
{

	public GameObject p1;
	public GameObject p2;
	public GameObject p3;
	/// <summary>
	/// Expected answers are compared to button labels by exact, case-sensitive string equality, so
	/// a1 = "FALSE" makes the false button of question 1 the right one.
	/// </summary>
	public string a1 = "FALSE";
	public string a2 = "TRUE";
	public string a3 = "TRUE";
	public string gT;
	public string gF;

	public Button btn1t;
	public Button btn1f;
	public Button btn2t;
	public Button btn2f;
	public Button btn3t;
	public Button btn3f;
	public Button btnBack;
	public Button btnGO;
	public Button btnNext;

	public int i; //question index

	public int guess; //number of right guesses

	public int question; //number of questions

	public int limit;

	public Text msg;
	public Text msg2;
	public Text rank1;
	public Text rankname;

	public GameObject badgeImage;



	public void Q1f()
	{


		gT = btn1t.GetComponentInChildren<Text> ().text;
		gF = btn1f.GetComponentInChildren<Text> ().text;
		// i is incremented before the comparison, so any later click on either button of this
		// question is ignored.
		if (i == 0) {
			i++;
			question++;
			if (gF == a1) {
				Debug.Log ("Same!");
				guess++;
				p1.gameObject.SetActive (false);
				p2.gameObject.SetActive (true);
			} 

		}

	}

	public void Q1t()
	{
		gT = btn1t.GetComponentInChildren<Text> ().text;
		gF = btn1f.GetComponentInChildren<Text> ().text;
		if (i == 0) {
			i++;
			question++;
			// Only a label different from a1 ends the game here.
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



	public void Q2t()
	{
		gT = btn2t.GetComponentInChildren<Text> ().text;
		gF = btn2f.GetComponentInChildren<Text> ().text;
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

	public void Q2f()
	{
		gT = btn2t.GetComponentInChildren<Text> ().text;
		gF = btn2f.GetComponentInChildren<Text> ().text;
		if (i == 1) {
			i++;
			question++;
			if (gF != a2) {
				Debug.Log ("Game Over!");
				msg2.text = "GAME OVER!";
				msg2.gameObject.SetActive (true);
				p2.gameObject.SetActive (false);
				btnGO.gameObject.SetActive (true);
				btnBack.gameObject.SetActive (false);
			}

		}

	}



	public void Q3t()
	{
		gT = btn3t.GetComponentInChildren<Text> ().text;
		gF = btn3f.GetComponentInChildren<Text> ().text;
		if (i == 2) {
			i++;
			question++;
			if (gT == a3) {
				Debug.Log ("Same!");
				guess++;
				p3.gameObject.SetActive (false);
				msg.text = "LEVEL 1 FINISHED! \n\n\n\n\nYou Earned the \n MEMBER Badge!";

                // PlayerPrefs.Save writes the rank1 and rankname keys to storage now instead of on
                // quit.
                DontDestroyOnLoad(rank1);
                DontDestroyOnLoad(rankname);
                PlayerPrefs.SetString("rank1", rank1.text);
                PlayerPrefs.SetString("rankname", rankname.text);
                PlayerPrefs.Save();

				msg.gameObject.SetActive (true);
				btnBack.gameObject.SetActive (false);
				btnNext.gameObject.SetActive (true);
				badgeImage.gameObject.SetActive (true);
			} 

		}

	}

	public void Q3f()
	{
		gT = btn3t.GetComponentInChildren<Text> ().text;
		gF = btn3f.GetComponentInChildren<Text> ().text;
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
