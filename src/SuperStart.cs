/*
 * Set loads "0-Start" when PlayerPrefs has no non-empty "name" value, and "1-Home" otherwise.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class SuperStart : MonoBehaviour {


	public InputField pname;
	public GameObject panel;


	public void Set()
	{

		if(PlayerPrefs.GetString("name") == string.Empty)
		{
			SceneManager.LoadScene ("0-Start");
		}
		else if(PlayerPrefs.GetString("name")  != string.Empty)
		{
			SceneManager.LoadScene ("1-Home");
		}
	}
}
