/*
 * Runs an eight-button version of the matching round: c1 to c8 each read the label of their own
 * button and compare it with the expected string a1 to a8. On a match, the handler disables that
 * button and increments the shared counter i. A label that does not match leaves all state
 * untouched, and reaching i == 8 hides p1, shows the finished message and the Next button, and
 * saves the text of nxtGame to PlayerPrefs under "nxtGame". x1 to x4 end the round with Game Over,
 * and only x1 writes a value, "Level8_3", to that key.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class L8G3 : MonoBehaviour
{	
	public GameObject p1;

	public string g1;
	
	public string g2;
	
	public string g3;
	
	public string g4;
	
	public string g5;
	
	public string g6;
	
	public string g7;
	
	public string g8;
	
	public string w1;

	public string w2;
	
	public string w3;
	
	public string w4;

	public Button btnc1;

	public Button btnc2;

	public Button btnc3;

	public Button btnc4;

	public Button btnc5;

	public Button btnc6;

	public Button btnc7;

	public Button btnc8;

	public Button btnx1;

	public Button btnx2;
	
	public Button btnx3;
	
	public Button btnx4;
	
	public Button btnx5;
	
	public Button btnx6;
	
	public Button btnx7;
	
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
	/// Expected labels for btnc1 to btnc8 in order. A button whose label differs from its paired
	/// value can be clicked with no effect, and the round then never reaches 8.
	/// </summary>
	public string a1 = "NNE";
	public string a2 = "ENE";
	public string a3 = "ESE";
	public string a4 = "SSE";
	public string a5 = "SSW";
	public string a6 = "WSW";
	public string a7 = "WNW";
	public string a8 = "NNW";
	
	
	public void c1(){
		g1 = btnc1.GetComponentInChildren<Text>().text;
		if (g1 == a1){
			Debug.Log("Same!");
			// All eight handlers share i, so it counts matched buttons in any click order; for
			// example, clicking c3, then c1, then c8 leaves i at 3.
			i++;
			// Turning off interactable keeps a repeat click on this button from adding to i again
			// and finishing the round early.
			btnc1.interactable = false;

			// The check sits inside the match branch, so whichever handler records the eighth
			// match runs the finish steps.
			if (i == 8){
				p1.gameObject.SetActive(false);
				msg.text = "GAME 3 FINISHED!";
				DontDestroyOnLoad(nxtGame);
				// PlayerPrefs.Save writes the stored key to disk right away instead of waiting for
				// the application to quit.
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

			if (i == 8){
				p1.gameObject.SetActive(false);
				msg.text = "GAME 3 FINISHED!";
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

			if (i == 8){
				p1.gameObject.SetActive(false);
				msg.text = "GAME 3 FINISHED!";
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

			if (i == 8){
				p1.gameObject.SetActive(false);
				msg.text = "GAME 3 FINISHED!";
				DontDestroyOnLoad(nxtGame);
				PlayerPrefs.SetString("nxtGame", nxtGame.text);
				PlayerPrefs.Save();
				msg.gameObject.SetActive(true);
				btnBack.gameObject.SetActive(false);
				btnNext.gameObject.SetActive(true);
			}
		}
	}
	
	public void c5(){
		g5 = btnc5.GetComponentInChildren<Text>().text;
		if (g5 == a5){
			Debug.Log("Same!");
			i++;
			btnc5.interactable = false;

			if (i == 8){
				p1.gameObject.SetActive(false);
				msg.text = "GAME 3 FINISHED!";
				DontDestroyOnLoad(nxtGame);
				PlayerPrefs.SetString("nxtGame", nxtGame.text);
				PlayerPrefs.Save();
				msg.gameObject.SetActive(true);
				btnBack.gameObject.SetActive(false);
				btnNext.gameObject.SetActive(true);
			}
		}
	}
	
	public void c6(){
		g6 = btnc6.GetComponentInChildren<Text>().text;
		if (g6 == a6){
			Debug.Log("Same!");
			i++;
			btnc6.interactable = false;

			if (i == 8){
				p1.gameObject.SetActive(false);
				msg.text = "GAME 3 FINISHED!";
				DontDestroyOnLoad(nxtGame);
				PlayerPrefs.SetString("nxtGame", nxtGame.text);
				PlayerPrefs.Save();
				msg.gameObject.SetActive(true);
				btnBack.gameObject.SetActive(false);
				btnNext.gameObject.SetActive(true);
			}
		}
	}
	
	public void c7(){
		g7 = btnc7.GetComponentInChildren<Text>().text;
		if (g7 == a7){
			Debug.Log("Same!");
			i++;
			btnc7.interactable = false;

			if (i == 8){
				p1.gameObject.SetActive(false);
				msg.text = "GAME 3 FINISHED!";
				DontDestroyOnLoad(nxtGame);
				PlayerPrefs.SetString("nxtGame", nxtGame.text);
				PlayerPrefs.Save();
				msg.gameObject.SetActive(true);
				btnBack.gameObject.SetActive(false);
				btnNext.gameObject.SetActive(true);
			}
		}
	}
	
	public void c8(){
		g8 = btnc8.GetComponentInChildren<Text>().text;
		if (g8 == a8){
			Debug.Log("Same!");
			i++;
			btnc8.interactable = false;

			// These finish steps are in a different order than in c1 to c7, but they leave the
			// same end state.
			if (i == 8){
				msg.text = "GAME 3 FINISHED!";
				DontDestroyOnLoad(nxtGame);
				PlayerPrefs.SetString("nxtGame", nxtGame.text);
				PlayerPrefs.Save();
				msg.gameObject.SetActive(true);
				p1.gameObject.SetActive(false);
				btnBack.gameObject.SetActive(false);
				btnNext.gameObject.SetActive(true);
			}
		}
	}
	/// <summary>
	/// Ends the round no matter how far it got: i is not checked, so this works even after some
	/// buttons have already matched.
	/// </summary>
	public void x1(){
		Debug.Log("Game Over!");
		msg.text = "GAME OVER!";
		DontDestroyOnLoad(nxtGame);
		// The next call replaces the empty string before Save, so "Level8_3" is the value stored.
		PlayerPrefs.SetString("nxtGame", String.Empty);
		PlayerPrefs.SetString("nxtGame", "Level8_3");
		PlayerPrefs.Save();
		msg.gameObject.SetActive(true);
		p1.gameObject.SetActive(false);
		btnGO.gameObject.SetActive(true);
		btnBack.gameObject.SetActive(false);
	}
	public void x2(){
		// x2 to x4 record the pressed button's label in w2 to w4 and show Game Over, but unlike x1
		// they leave the "nxtGame" key as it was.
		w2 = btnx2.GetComponentInChildren<Text>().text;
		Debug.Log("Game Over!");
		msg.text = "GAME OVER!";
		
		msg.gameObject.SetActive(true);
		p1.gameObject.SetActive(false);
		btnGO.gameObject.SetActive(true);
		btnBack.gameObject.SetActive(false);
	}
	public void x3(){
		w3 = btnx3.GetComponentInChildren<Text>().text;
		Debug.Log("Game Over!");
		msg.text = "GAME OVER!";
		
		msg.gameObject.SetActive(true);
		p1.gameObject.SetActive(false);
		btnGO.gameObject.SetActive(true);
		btnBack.gameObject.SetActive(false);
	}
	public void x4(){
		w4 = btnx4.GetComponentInChildren<Text>().text;
		Debug.Log("Game Over!");
		msg.text = "GAME OVER!";

		msg.gameObject.SetActive(true);
		p1.gameObject.SetActive(false);
		btnGO.gameObject.SetActive(true);
		btnBack.gameObject.SetActive(false);
	}
}
