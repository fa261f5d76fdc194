/*
 * Runs a three-question true/false quiz on panels p1 to p3 with the same stage counter i as the
 * other quiz games: each handler acts only while i equals its question's index, and when it acts
 * it increments i and question. The expected labels make f the correct button for question 1 and t
 * for questions 2 and 3. A correct label hides the current panel and shows the next one, or on
 * question 3 the finished message and the Next button.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class L9G2 : MonoBehaviour
{	
	public GameObject p1;
	public GameObject p2;
	public GameObject p3;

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
		
	public int i;

	public int guess;

	public int question;
			
	public int limit;
			
	
	public Text msg;
	
	/// <summary>
	/// These hold the label text the correct button must show, not a choice letter; with "FALSE"
	/// for question 1, Q1f advances only if btn1f reads exactly "FALSE".
	/// </summary>
	public string a1 = "FALSE";
	public string a2 = "TRUE";
	public string a3 = "TRUE";
	
	
	public void Q1f(){
		gT = btn1t.GetComponentInChildren<Text>().text;
		gF = btn1f.GetComponentInChildren<Text>().text;
		if(i == 0){
			i++;
			question++;
			if(gF == a1){
				Debug.Log("Same!");
				guess++;
				p1.gameObject.SetActive(false);
				p2.gameObject.SetActive(true);
			}
		}
	}
	
	public void Q1t(){
		gT = btn1t.GetComponentInChildren<Text>().text;
		gF = btn1f.GetComponentInChildren<Text>().text;
		if(i == 0){
			i++;
			question++;
			// Game Over fires when the true button's label is anything other than "FALSE"; for
			// example, a label of "TRUE" ends the game. Either way, i is 1 afterwards.
			if(gT != a1){
				Debug.Log("Game Over!");
				msg.text = "GAME OVER!";
				msg.gameObject.SetActive(true);
				p1.gameObject.SetActive(false);
				btnGO.gameObject.SetActive(true);
				btnBack.gameObject.SetActive(false);
			}
		}
	}

	public void Q2t(){
		gT = btn2t.GetComponentInChildren<Text>().text;
		gF = btn2f.GetComponentInChildren<Text>().text;
		if(i == 1){
			i++;
			question++;
			if(gT == a2){
				Debug.Log("Same!");
				guess++;
				p2.gameObject.SetActive(false);
				p3.gameObject.SetActive(true);
			}
		}
	}
	
	public void Q2f(){
		gT = btn2t.GetComponentInChildren<Text>().text;
		gF = btn2f.GetComponentInChildren<Text>().text;
		if(i == 1){
			i++;
			question++;
			if(gF != a2){
				Debug.Log("Game Over!");
				msg.text = "GAME OVER!";
				msg.gameObject.SetActive(true);
				p2.gameObject.SetActive(false);
				btnGO.gameObject.SetActive(true);
				btnBack.gameObject.SetActive(false);
			}
		}
	}
	
	public void Q3t(){
		gT = btn3t.GetComponentInChildren<Text>().text;
		gF = btn3f.GetComponentInChildren<Text>().text;
		if(i == 2){
			i++;
			question++;
			if(gT == a3){
				Debug.Log("Same!");
				guess++;
				p3.gameObject.SetActive(false);
				msg.text = "GAME 2 FINISHED!";
				msg.gameObject.SetActive(true);
				btnBack.gameObject.SetActive(false);
				btnNext.gameObject.SetActive(true);
			}
		}
	}
	
	public void Q3f(){
		gT = btn3t.GetComponentInChildren<Text>().text;
		gF = btn3f.GetComponentInChildren<Text>().text;
		if(i == 2){
			i++;
			question++;
			if(gF != a3){
				Debug.Log("Game Over!");
				msg.text = "GAME OVER!";
				msg.gameObject.SetActive(true);
				p3.gameObject.SetActive(false);
				btnGO.gameObject.SetActive(true);
				btnBack.gameObject.SetActive(false);
			}
		}
	}
}
