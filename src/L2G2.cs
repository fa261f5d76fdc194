/*
 * Runs a single-panel pick game in which each of four c handlers compares its own button's label
 * (btnc1 to btnc4) with a1 to a4, and four x handlers end the game at once. A match disables that
 * button and raises i, so each button counts at most once and the order of picks does not matter.
 * The match that brings i to 4 hides p1 and shows the finish message and btnNext. Every x handler
 * stores "Level2_2" under the PlayerPrefs key "nxtGame", then hides p1 and shows the game-over
 * message and btnGO.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class L2G2 : MonoBehaviour
{
    public GameObject p1;
    /// <summary>
    /// g1 to g4 keep the label last read by c1 to c4 respectively.
    /// </summary>
    public string g1;
    public string g2;
    public string g3;
    public string g4;
    public string w1;
    public string w2;
    public string w3;
    public string w4;
    public Button btnc1;
    public Button btnc2;
    public Button btnc3;
    public Button btnc4;
    public Button btnx1;
    public Button btnx2;
    public Button btnx3;
    public Button btnx4;
    public Button btnBack;
    public Button btnGO;
    public Button btnNext;
    /// <summary>
    /// i is the number of distinct matched buttons, from 0 up to 4.
    /// </summary>
    public int i;
    public int guess;
    public int question;
    public int limit;
    public Text msg;
    public Text nxtGame; 
    /// <summary>
    /// Each a value pairs with the btnc button of the same number and must equal its label exactly,
    /// case included.
    /// </summary>
    public string a1 = "Trustworthy";
    public string a2 = "Loyal";
    public string a3 = "Helpful";
    public string a4 = "Friendly";
    

    /// <summary>
    /// A non-matching label changes only g1. Example: after two other matches i is 2; a match here
    /// makes it 3 and the panel stays, and the next match on another button reaches 4 and finishes.
    /// </summary>
    public void c1()
    {
        g1 = btnc1.GetComponentInChildren<Text>().text;
        if (g1 == a1)
        {
            Debug.Log("Same!");
            i++;
            // A non-interactable Button does not raise its click event, so this button cannot be
            // counted a second time.
            btnc1.interactable = false;

            if (i == 4)
            {
                p1.gameObject.SetActive(false);
                msg.text = "GAME 2 FINISHED!";
                msg.gameObject.SetActive(true);
                btnBack.gameObject.SetActive(false);
                btnNext.gameObject.SetActive(true);
            }
        }


    }
    public void c2()
    {
        g2 = btnc2.GetComponentInChildren<Text>().text;
        if (g2 == a2)
        {
            Debug.Log("Same!");
            i++;
            btnc2.interactable = false;

            if (i == 4)
            {
                p1.gameObject.SetActive(false);
                msg.text = "GAME 2 FINISHED!";
                msg.gameObject.SetActive(true);
                btnBack.gameObject.SetActive(false);
                btnNext.gameObject.SetActive(true);
            }
        }


    }
    public void c3()
    {
        g3 = btnc3.GetComponentInChildren<Text>().text;
        if (g3 == a3)
        {
            Debug.Log("Same!");
            i++;
            btnc3.interactable = false;

            if (i == 4)
            {
                p1.gameObject.SetActive(false);
                msg.text = "GAME 2 FINISHED!";
                msg.gameObject.SetActive(true);
                btnBack.gameObject.SetActive(false);
                btnNext.gameObject.SetActive(true);
            }
        }


    }
    public void c4()
    {
        g4 = btnc4.GetComponentInChildren<Text>().text;
        if (g4 == a4)
        {
            Debug.Log("Same!");
            i++;
            btnc4.interactable = false;

            if (i == 4)
            {
                p1.gameObject.SetActive(false);
                msg.text = "GAME 2 FINISHED!";
                msg.gameObject.SetActive(true);
                btnBack.gameObject.SetActive(false);
                btnNext.gameObject.SetActive(true);
            }
        }


    }

    /// <summary>
    /// Writes and saves the preference before changing the UI; PlayerPrefs.Save writes it to
    /// storage on the device so it is kept after the app closes. x2, x3 and x4 repeat this ending
    /// step for step.
    /// </summary>
    public void x1()
    {


        Debug.Log("Game Over!");

        // nxtGame is handed to DontDestroyOnLoad so Unity keeps it when another scene loads.
        DontDestroyOnLoad(nxtGame);

        PlayerPrefs.SetString("nxtGame", "");
        // The key ends up holding "Level2_2", replacing the empty string written just before.
        PlayerPrefs.SetString("nxtGame", "Level2_2");
        //Save data on our local device
        PlayerPrefs.Save();


        msg.text = "GAME OVER!";
        msg.gameObject.SetActive(true);
        p1.gameObject.SetActive(false);
        btnGO.gameObject.SetActive(true);
        btnBack.gameObject.SetActive(false);

    }
    public void x2()
    {


        Debug.Log("Game Over!");

        DontDestroyOnLoad(nxtGame);

        PlayerPrefs.SetString("nxtGame", "");
        PlayerPrefs.SetString("nxtGame", "Level2_2");
        //Save data on our local device
        PlayerPrefs.Save();


        msg.text = "GAME OVER!";
        msg.gameObject.SetActive(true);
        p1.gameObject.SetActive(false);
        btnGO.gameObject.SetActive(true);
        btnBack.gameObject.SetActive(false);

    }
    public void x3()
    {


        Debug.Log("Game Over!");

        DontDestroyOnLoad(nxtGame);

        PlayerPrefs.SetString("nxtGame", "");
        PlayerPrefs.SetString("nxtGame", "Level2_2");
        //Save data on our local device
        PlayerPrefs.Save();


        msg.text = "GAME OVER!";
        msg.gameObject.SetActive(true);
        p1.gameObject.SetActive(false);
        btnGO.gameObject.SetActive(true);
        btnBack.gameObject.SetActive(false);

    }
    public void x4()
    {


        Debug.Log("Game Over!");

        DontDestroyOnLoad(nxtGame);

        PlayerPrefs.SetString("nxtGame", "");
        PlayerPrefs.SetString("nxtGame", "Level2_2");
        //Save data on our local device
        PlayerPrefs.Save();


        msg.text = "GAME OVER!";
        msg.gameObject.SetActive(true);
        p1.gameObject.SetActive(false);
        btnGO.gameObject.SetActive(true);
        btnBack.gameObject.SetActive(false);

    }
}
