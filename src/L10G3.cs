/*
 * Steps through three question panels. Q1t swaps p1 for p2, Q2f swaps p2 for p3, and Q3f hides p3
 * and shows the finish message. No counter is kept; order comes only from which panel is visible.
 */
using UnityEngine;
using UnityEngine.UI;

public class L10G3 : MonoBehaviour 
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


	public void Q1t()
	{
		Debug.Log("Same!");

		p1.gameObject.SetActive (false);
		p2.gameObject.SetActive (true);
		}
	
	public void Q2f()
	{
		Debug.Log("Same!");

		p2.gameObject.SetActive (false);
		p3.gameObject.SetActive (true);
	}
	/// <summary>
	/// Unlike the four-button games, finishing here writes nothing to PlayerPrefs.
	/// </summary>
	public void Q3f()
	{
		Debug.Log("Same!");

		p3.gameObject.SetActive (false);

		msg.text = "GAME 3 FINISHED!";
		msg.gameObject.SetActive (true);
		btnBack.gameObject.SetActive (false);
		btnNext.gameObject.SetActive (true);
	}



	/// <summary>
	/// Hides all three panels because it can be called from whichever one is showing.
	/// </summary>
	public void Qx()
	{
		Debug.Log("Game Over!");
		msg.text = "GAME OVER!";
		msg.gameObject.SetActive (true);

		p1.gameObject.SetActive (false);
		p2.gameObject.SetActive (false);
		p3.gameObject.SetActive (false);

		btnGO.gameObject.SetActive (true);
		btnBack.gameObject.SetActive (false);
	}


}
