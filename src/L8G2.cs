/*
 * Runs a four-button matching round: each of c1 to c4 compares the label text on its own button
 * with the expected string a1 to a4 of the same number, and each match disables that button and
 * adds one to the shared counter i. When i reaches 4, the panel p1 is hidden, the finished message
 * and the Next button appear, and the text of nxtGame is written to PlayerPrefs under "nxtGame".
 * x1 ends the round at once, saves "Level8_2" under the same key and shows the Game Over button
 * instead.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class L8G2 : MonoBehaviour
{	
	public GameObject p1;

	public string g1;
	
	public string g2;
	
	public string g3;
	
	public string g4;
	
	public string w1;

	public Button btnc1;

	public Button btnc2;

	public Button btnc3;

	public Button btnc4;

	public Button btnx1;

	public Button btnBack;

	public Button btnGO;

	public Button btnNext;
		
	public int i;

	public int guess;

	public int question;
			
	public int limit;
			
	
	public Text msg;

	public Text nxtGame;
	
	/// <summary>
	/// Expected button labels. Each of c1 to c4 checks its button against the value with its own
	/// number, using exact, case-sensitive string equality.
	/// </summary>
	public string a1 = "NE";
	public string a2 = "SE";
	public string a3 = "SW";
	public string a4 = "NW";
	
	
	public void c1(){
		g1 = btnc1.GetComponentInChildren<Text>().text;
		if (g1 == a1){
			Debug.Log("Same!");
			i++;
			// Disabling the button keeps a second click on it from adding to i again, so i can
			// reach 4 only after all four buttons have matched once.
			btnc1.interactable = false;

			if (i == 4){
				p1.gameObject.SetActive(false);
				msg.text = "GAME 2 FINISHED!";
				DontDestroyOnLoad(nxtGame);
				PlayerPrefs.SetString("nxtGame", nxtGame.text);
				PlayerPrefs.Save();
				msg.gameObject.SetActive(true);
				btnBack.gameObject.SetActive(false);
				btnNext.gameObject.SetActive(true);
			}
		}
	}
	
	public void c2(){
		g2 = btnc2.GetComponentInChildren<Text>().text;
		if (g2 == a2){
			Debug.Log("Same!");
			i++;
			btnc2.interactable = false;

			if (i == 4){
				p1.gameObject.SetActive(false);
				msg.text = "GAME 2 FINISHED!";
				DontDestroyOnLoad(nxtGame);
				PlayerPrefs.SetString("nxtGame", nxtGame.text);
				PlayerPrefs.Save();
				msg.gameObject.SetActive(true);
				btnBack.gameObject.SetActive(false);
				btnNext.gameObject.SetActive(true);
			}
		}
	}
	
	public void c3(){
		g3 = btnc3.GetComponentInChildren<Text>().text;
		if (g3 == a3){
			Debug.Log("Same!");
			i++;
			btnc3.interactable = false;

			if (i == 4){
				p1.gameObject.SetActive(false);
				msg.text = "GAME 2 FINISHED!";
				DontDestroyOnLoad(nxtGame);
				PlayerPrefs.SetString("nxtGame", nxtGame.text);
				PlayerPrefs.Save();
				msg.gameObject.SetActive(true);
				btnBack.gameObject.SetActive(false);
				btnNext.gameObject.SetActive(true);
			}
		}
	}
	
	public void c4(){
		g4 = btnc4.GetComponentInChildren<Text>().text;
		if (g4 == a4){
			Debug.Log("Same!");
			i++;
			btnc4.interactable = false;

			if (i == 4){
				p1.gameObject.SetActive(false);
				msg.text = "GAME 2 FINISHED!";
				DontDestroyOnLoad(nxtGame);
				PlayerPrefs.SetString("nxtGame", nxtGame.text);
				PlayerPrefs.Save();
				msg.gameObject.SetActive(true);
				btnBack.gameObject.SetActive(false);
				btnNext.gameObject.SetActive(true);
			}
		}
	}
	public void x1(){
		Debug.Log("Game Over!");
		msg.text = "GAME OVER!";
		DontDestroyOnLoad(nxtGame);
		// Only the last value set before Save is kept, so the key ends up holding "Level8_2".
		PlayerPrefs.SetString("nxtGame", String.Empty);
		PlayerPrefs.SetString("nxtGame", "Level8_2");
		PlayerPrefs.Save();
		msg.gameObject.SetActive(true);
		p1.gameObject.SetActive(false);
		btnGO.gameObject.SetActive(true);
		btnBack.gameObject.SetActive(false);
	}
}
