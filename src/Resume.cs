/*
 * Saves and restores the scene to continue from, kept under the PlayerPrefs key "nxtGame".
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Resume : MonoBehaviour {


	public Text nxtGame;
	public GameObject play;
	public GameObject resume;



	public void setCurLevel(){
		DontDestroyOnLoad (nxtGame);
		// Overwritten at once by the next line, so only nxtGame's text is kept.
		PlayerPrefs.SetString ("nxtGame", string.Empty);
		PlayerPrefs.SetString ("nxtGame", nxtGame.text);
		PlayerPrefs.Save ();
	}



	public void resumeGame(){
		string savedScene = PlayerPrefs.GetString ("nxtGame");
		PlayerPrefs.Save();
		SceneManager.LoadScene (savedScene);
	}

	/// <summary>
	/// A missing key reads as an empty string, so with nothing saved this loads "Instruction1";
	/// otherwise it loads the saved scene as resumeGame does.
	/// </summary>
	public void resumeInstruct(){
		if(PlayerPrefs.GetString ("nxtGame") == string.Empty)
		{
			SceneManager.LoadScene ("Instruction1"); 
		}
		else if(PlayerPrefs.GetString ("nxtGame") != string.Empty)
		{
			string savedScene = PlayerPrefs.GetString ("nxtGame");
			PlayerPrefs.Save();
			SceneManager.LoadScene (savedScene);
		}

	}










}
