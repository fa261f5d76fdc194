/*
 * Runs a three-question quiz on panels p1 to p3, with i holding the current question index so each
 * pair of handlers acts only at its own stage. Every handler reads both button labels of its
 * question. The correct-choice handler advances when its label equals the expected string, and the
 * other handler shows Game Over when its label differs from it. Questions 1 and 2 treat the t
 * button as correct and question 3 the f button, and finishing question 3 shows the Next button.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class L9G1 : MonoBehaviour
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
	/// Expected label of the correct button for each question. It is compared with the on-screen
	/// Text, so the label and this value must match exactly.
	/// </summary>
	public string a1 = "Nimbus Cloud";
	public string a2 = "Boiling";
	public string a3 = "Pot-Roasting";
	
	
	public void Q1t(){
		gT = btn1t.GetComponentInChildren<Text>().text;
		gF = btn1f.GetComponentInChildren<Text>().text;
		if(i == 0){
			i++;
			question++;
			if(gT == a1){
				Debug.Log("Same!");
				guess++;
				p1.gameObject.SetActive(false);
				p2.gameObject.SetActive(true);
			}
		}
	}
	
	public void Q1f(){
		gT = btn1t.GetComponentInChildren<Text>().text;
		gF = btn1f.GetComponentInChildren<Text>().text;
		if(i == 0){
			i++;
			question++;
			// A click on the wrong button ends the game only if that button's label is not a1.
			// Either way, i has already moved on, so neither question-1 handler acts again.
			if(gF != a1){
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
	
	public void Q3f(){
		gT = btn3t.GetComponentInChildren<Text>().text;
		gF = btn3f.GetComponentInChildren<Text>().text;
		if(i == 2){
			i++;
			question++;
			if(gF == a3){
				Debug.Log("Same!");
				guess++;
				p3.gameObject.SetActive(false);
				msg.text = "GAME 1 FINISHED!";
				msg.gameObject.SetActive(true);
				btnBack.gameObject.SetActive(false);
				btnNext.gameObject.SetActive(true);
			}
		}
	}
	public void Q3t(){
		gT = btn3t.GetComponentInChildren<Text>().text;
		gF = btn3f.GetComponentInChildren<Text>().text;
		if(i == 2){
			i++;
			question++;
			if(gT != a3){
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
