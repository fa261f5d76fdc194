/*
 * Runs a matching round of four answer buttons, each compared by label text with its own expected
 * answer. A match adds one to the shared counter i and makes that button non-interactable, so no
 * button can count twice. The handler that brings i to 4 hides the panel and shows the finish
 * message and the Next button. A label that does not match changes nothing. x1 ends the round
 * instead, showing the game-over message and recording Level5_2 under the nxtGame PlayerPrefs key.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class L5G2 : MonoBehaviour {

    public GameObject p1;
    public string g1, g2, g3, g4;
    public Button btnc1, btnc2, btnc3, btnc4;
    public Button btnBack, btnGO, btnNext;
    /// <summary>
    /// i counts matched buttons and is the only one of these counters that the handlers change.
    /// </summary>
    public int i, guess, question, limit;
    public Text msg, nxtGame;
    public string a1 = "True North";
    public string a2 = "Magnetic North";
    public string a3 = "Grid North";
    public string a4 = "North Star North";
  
    public void c1()
    {
        g1 = btnc1.GetComponentInChildren<Text>().text;
        // The comparison is exact and case-sensitive against the label currently shown on btnc1.
        if (g1 == a1)
        {
            Debug.Log("Same!");
            i++;
            // Disabling the button keeps i equal to the number of distinct matches. Example:
            // pressing c1, c3, c2, c4, in that order or any other, takes i through 1, 2, 3 and 4,
            // and the fourth press finishes the round.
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
    public void x1()
    {
        Debug.Log("Game Over!");
        // Asks Unity to keep nxtGame's object alive across the next scene load.
        DontDestroyOnLoad(nxtGame);
        // The key is cleared and then overwritten, so the value left after Save is Level5_2.
        PlayerPrefs.SetString("nxtGame", string.Empty);
        PlayerPrefs.SetString("nxtGame", "Level5_2");
        // Save writes the preferences to storage now rather than waiting for the application to
        // quit.
        PlayerPrefs.Save();
        msg.text = "GAME OVER!";
        msg.gameObject.SetActive(true);
        p1.gameObject.SetActive(false);
        btnGO.gameObject.SetActive(true);
        btnBack.gameObject.SetActive(false);
    }
}
