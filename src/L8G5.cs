/*
 * Moves through three panels without checking any answer: Q1t, Q2f and Q3f each hide one panel and
 * show the next. Q3f then ends the level by showing the badge and saving the texts of rank8 and
 * rankname to PlayerPrefs under keys with the same names. Qx hides all three panels and reports
 * Game Over in msg2, so it gives the same result from whichever panel is showing.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class L8G5 : MonoBehaviour
{	
	public GameObject p1;
	public GameObject p2;
	public GameObject p3;

	public Button btn1t;

	public Button btn2t;

	public Button btn3t;

	public Button btnBack;

	public Button btnGO;

	public Button btnNext;
			
	public Text msg;
	public Text msg2;

	public Text rank8;

	public Text rankname;

	public GameObject badgeImage;
	
	public void Q1t(){
		Debug.Log("Same!");
		p1.gameObject.SetActive(false);
		p2.gameObject.SetActive(true);
	}
	
	public void Q2f(){
		Debug.Log("Same!");
		p2.gameObject.SetActive(false);
		p3.gameObject.SetActive(true);
	}
	
	public void Q3f(){
		Debug.Log("Same!");
		p3.gameObject.SetActive(false);
		msg.text = "LEVEL 8 FINISHED! \n\n\n\n\n You Earned the \n DISCOVERER Badge!";
		DontDestroyOnLoad(rank8);
		DontDestroyOnLoad(rankname);
		PlayerPrefs.SetString("rank8", rank8.text);
		PlayerPrefs.SetString("rankname", rankname.text);
		PlayerPrefs.Save();
		msg.gameObject.SetActive(true);
		btnBack.gameObject.SetActive(false);
		btnNext.gameObject.SetActive(true);
		badgeImage.gameObject.SetActive(true);
	}
	
	public void Qx(){
		Debug.Log("Game Over!");
		// msg2 is used here, not msg, which Q3f sets to the level-finished text.
		msg2.text = "GAME OVER!";
		msg2.gameObject.SetActive(true);
		p1.gameObject.SetActive(false);
		p2.gameObject.SetActive(false);
		p3.gameObject.SetActive(false);
		btnGO.gameObject.SetActive(true);
		btnBack.gameObject.SetActive(false);
	}
}
