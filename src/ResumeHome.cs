/*
 * On Awake, shows resume when PlayerPrefs holds a non-empty "nxtGame" value and shows play
 * otherwise. A missing key counts as empty.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ResumeHome : MonoBehaviour {

	public Text nxtGame;
	public GameObject play;
	public GameObject resume;

	void Awake () 
	{
		DontDestroyOnLoad (nxtGame);

		if(PlayerPrefs.GetString ("nxtGame") == string.Empty)
		{
			resume.gameObject.SetActive (false);
			play.gameObject.SetActive (true);
			PlayerPrefs.Save ();
		}
		else if(PlayerPrefs.GetString ("nxtGame") != string.Empty)
		{
			PlayerPrefs.Save();
			resume.gameObject.SetActive (true);
			play.gameObject.SetActive (false);
		}
	}
}
