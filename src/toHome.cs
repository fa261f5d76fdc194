/*
 * Stores the sname label's text in PlayerPrefs under "name", then loads the scene whose name is
 * passed to Home.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class toHome : MonoBehaviour {

	public Text sname;

	public void Home (string scene) {
		DontDestroyOnLoad (sname);
		PlayerPrefs.SetString ("name", sname.text);
		SceneManager.LoadScene(scene);
	}

}
