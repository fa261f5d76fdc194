/*
 * Steps through three true/false panels p1 to p3, with i recording the current stage so each
 * answering handler acts only at its own stage (0, 1 or 2). Q1t, Q2f and Q3f advance when their
 * button label equals the expected value, and the last one shows the finished message and the Next
 * button. Q1f, Q2t and Q3t end the game on any click without checking i.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class L8G4 : MonoBehaviour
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
	/// The label on each correct-answer button must read exactly "1" for its handler to advance the
	/// panels.
	/// </summary>
	public string a1 = "1";
	public string a2 = "1";
	public string a3 = "1";
	
	
	public void Q1t(){
		gT = btn1t.GetComponentInChildren<Text>().text;
		if(i == 0){
			// i and question go up before the label is compared, so a label that does not match
			// uses up this stage and leaves p1 showing, and later Q1t clicks do nothing.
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
		Debug.Log("Game Over!");
		msg.text = "GAME OVER!";
		msg.gameObject.SetActive(true);
		p1.gameObject.SetActive(false);
		btnGO.gameObject.SetActive(true);
		btnBack.gameObject.SetActive(false);
	}
	
	public void Q2f(){
		gF = btn2f.GetComponentInChildren<Text>().text;
		if(i == 1){
			i++;
			question++;
			if(gF == a2){
				Debug.Log("Same!");
				guess++;
				p2.gameObject.SetActive(false);
				p3.gameObject.SetActive(true);
			}
		}
	}
	
	public void Q2t(){
		Debug.Log("Game Over!");
		msg.text = "GAME OVER!";
		msg.gameObject.SetActive(true);
		p2.gameObject.SetActive(false);
		btnGO.gameObject.SetActive(true);
		btnBack.gameObject.SetActive(false);
	}
	
	public void Q3f(){
		gF = btn3f.GetComponentInChildren<Text>().text;
		if(i == 2){
			i++;
			question++;
			if(gF == a3){
				Debug.Log("Same!");
				guess++;
				p3.gameObject.SetActive(false);
				msg.text = "GAME 4 FINISHED!";
				msg.gameObject.SetActive(true);
				btnBack.gameObject.SetActive(false);
				btnNext.gameObject.SetActive(true);
			}
		}
	}
	
	public void Q3t(){
		Debug.Log("Game Over!");
		msg.text = "GAME OVER!";
		msg.gameObject.SetActive(true);
		p3.gameObject.SetActive(false);
		btnGO.gameObject.SetActive(true);
		btnBack.gameObject.SetActive(false);
	}
}
