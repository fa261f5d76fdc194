/*
 * Asks for a player name once, stores it under the PlayerPrefs key "n", and then reveals the five
 * menu objects.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ScoutName : MonoBehaviour
{

    public InputField pname;
    public GameObject panelSN;
	public GameObject tut;
	public GameObject play;
	public GameObject ach;
	public GameObject set;
	public GameObject quit;


    /// <summary>
    /// Runs every frame, so the name panel is re-shown and the menu objects re-hidden each frame
    /// while this component is enabled.
    /// </summary>
    public void Update()
    {
        panelSN.gameObject.SetActive(true);
		tut.gameObject.SetActive(false);
		play.gameObject.SetActive(false);
		ach.gameObject.SetActive(false);
		set.gameObject.SetActive(false);
		quit.gameObject.SetActive(false);
    }

    /// <summary>
    /// Does nothing once a name is stored. An empty input leaves "n" empty, so the inner check
    /// fails and the panel stays.
    /// </summary>
    public void SetName()
    {        
        if (PlayerPrefs.GetString("n") == string.Empty)
        {
            DontDestroyOnLoad(pname);
            PlayerPrefs.SetString("n", pname.text);
            PlayerPrefs.Save();
            pname.text = string.Empty;

            if (PlayerPrefs.GetString("n") != string.Empty)
            {
                panelSN.gameObject.SetActive(false);
				tut.gameObject.SetActive(true);
				play.gameObject.SetActive(true);
				ach.gameObject.SetActive(true);
				set.gameObject.SetActive(true);
				quit.gameObject.SetActive(true);

            }
        }
      
    }
}
