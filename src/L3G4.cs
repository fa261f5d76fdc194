/*
 * Runs an ordering game on panel p1 in which q1 to q5 must be reached in that order. The counter i
 * holds how many steps have been taken correctly: q1 accepts only at 0, q2 at 1, q3 at 2 and q4 at
 * 3, and each acceptance raises i and disables its button so it cannot be pressed again. Any call
 * out of turn stores "Level3_4" under the PlayerPrefs key "nxtGame" and shows the game-over
 * message and btnGO. q5 at i == 4 instead stores "Level3_5" and shows the finish message and
 * btnNext.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class L3G4 : MonoBehaviour
{
    /// <summary>
    /// b1 to b5 are disabled in turn as q1 to q5 accept; b6, b7 and b8 are not touched by this
    /// class.
    /// </summary>
    public Button b1;
    public Button b2;
    public Button b3;
    public Button b4;
    public Button b5;
    public Button b6;
    public Button b7;
    public Button b8;
    public Button btnGO;
    public Button btnBack;
    public Button btnNext;
    public GameObject p1;
    /// <summary>
    /// i runs from 0 to 4; q5 does not raise it, so it never passes 4.
    /// </summary>
    public int i;
    public Text msg;
    public Text nxtGame; 
    
    /// <summary>
    /// Example: calling q1, q2, then q4 leaves i at 2 when q4 runs, so q4 takes the game-over
    /// branch.
    /// </summary>
    public void q1()
    {
        if (i == 0)
        {
            i++;
            Debug.Log("Same!");
            b1.interactable = false;
        }
        else
        {
            Debug.Log("Game Over!");

            // nxtGame is handed to DontDestroyOnLoad so Unity keeps it when another scene loads.
            DontDestroyOnLoad(nxtGame);

            PlayerPrefs.SetString("nxtGame", "");
            // After the two writes the key holds "Level3_4"; Save then writes it to the device's
            // storage.
            PlayerPrefs.SetString("nxtGame", "Level3_4");
            //Save data on our local device
            PlayerPrefs.Save();


            msg.text = "GAME OVER!";
            msg.gameObject.SetActive(true);
            p1.gameObject.SetActive(false);
            btnGO.gameObject.SetActive(true);
            btnBack.gameObject.SetActive(false);
        }

    }

    public void q2()
    {
        if (i == 1)
        {
            i++;
            Debug.Log("Same!");
            b2.interactable = false;
        }
        else
        {
            Debug.Log("Game Over!");

            DontDestroyOnLoad(nxtGame);

            PlayerPrefs.SetString("nxtGame", "");
            PlayerPrefs.SetString("nxtGame", "Level3_4");
            //Save data on our local device
            PlayerPrefs.Save();


            msg.text = "GAME OVER!";
            msg.gameObject.SetActive(true);
            p1.gameObject.SetActive(false);
            btnGO.gameObject.SetActive(true);
            btnBack.gameObject.SetActive(false);
        }

    }
    public void q3()
    {
        if (i == 2)
        {
            i++;
            Debug.Log("Same!");
            b3.interactable = false;
        }
        else
        {
            Debug.Log("Game Over!");

            DontDestroyOnLoad(nxtGame);

            PlayerPrefs.SetString("nxtGame", "");
            PlayerPrefs.SetString("nxtGame", "Level3_4");
            //Save data on our local device
            PlayerPrefs.Save();


            msg.text = "GAME OVER!";
            msg.gameObject.SetActive(true);
            p1.gameObject.SetActive(false);
            btnGO.gameObject.SetActive(true);
            btnBack.gameObject.SetActive(false);
        }
    }
    public void q4()
    {
        if (i == 3)
        {
            i++;
            Debug.Log("Same!");
            b4.interactable = false;
        }
        else
        {
            Debug.Log("Game Over!");

            DontDestroyOnLoad(nxtGame);
            PlayerPrefs.SetString("nxtGame", "");
            PlayerPrefs.SetString("nxtGame", "Level3_4");
            //Save data on our local device
            PlayerPrefs.Save();


            msg.text = "GAME OVER!";
            msg.gameObject.SetActive(true);
            p1.gameObject.SetActive(false);
            btnGO.gameObject.SetActive(true);
            btnBack.gameObject.SetActive(false);
        }

    }
    /// <summary>
    /// The test is inverted compared with q1 to q4: the game-over branch comes first and runs for
    /// any i other than 4.
    /// </summary>
    public void q5()
    {
        if (i != 4)
        {
            Debug.Log("Game Over!");

            DontDestroyOnLoad(nxtGame);

            PlayerPrefs.SetString("nxtGame", "");
            PlayerPrefs.SetString("nxtGame", "Level3_4");
            //Save data on our local device
            PlayerPrefs.Save();

            msg.text = "GAME OVER!";
            msg.gameObject.SetActive(true);
            p1.gameObject.SetActive(false);
            btnGO.gameObject.SetActive(true);
            btnBack.gameObject.SetActive(false);
        }
        else
        {
            Debug.Log("Same!");
            b5.interactable = false;

            // Success shows the finish state before saving, and unlike the earlier steps it also
            // hides p1.
            p1.gameObject.SetActive(false);
            msg.text = "GAME 4 FINISHED!";
            msg.gameObject.SetActive(true);
            btnBack.gameObject.SetActive(false);
            btnNext.gameObject.SetActive(true);


            DontDestroyOnLoad(nxtGame);

            PlayerPrefs.SetString("nxtGame", "");
            // On success the same key is given "Level3_5" instead of "Level3_4".
            PlayerPrefs.SetString("nxtGame", "Level3_5");
            //Save data on our local device
            PlayerPrefs.Save();

           
        }
    }
}
