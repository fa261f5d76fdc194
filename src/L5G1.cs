/*
 * Runs a three-question quiz in which each question panel has two buttons, and a button's label
 * text is compared with a stored answer. The counter i gates the handlers: a handler acts only
 * when i equals its question's index (0, 1 or 2). It advances i whether or not the answer matched,
 * so each question accepts one accepted press from its pair. A correct press hides the current
 * panel and shows the next one, or after the third question shows the finish message and the Next
 * button. A press on the other button ends the game when its label differs from the answer.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class L5G1 : MonoBehaviour {
    
    public GameObject p1, p2, p3;
    public string gT, gF;
    public Button btn1t, btn1f, btn2t, btn2f, btn3t, btn3f;
    public Button btnBack, btnGO, btnNext;
    /// <summary>
    /// i is the next question index the handlers will accept; question counts presses that passed
    /// the gate, and guess counts presses that matched an answer.
    /// </summary>
    public int i, guess, question, limit;
    public Text msg;
    /// <summary>
    /// Expected answers for questions one to three, compared with the exact label text, so a change
    /// of case or spacing in a button's text breaks the match.
    /// </summary>
    public string a1 = "107 feet";
    public string a2 = "Animal Bite";
    public string a3 = "Estimation";

    public void Q1t()
    {
        // Both labels are read on every press, though this handler compares only gT.
        gT = btn1t.GetComponentInChildren<Text>().text;
        gF = btn1f.GetComponentInChildren<Text>().text;
         // Example: with i at 0, the first press sets i to 1, so a later press on either
         // question-one button falls through and does nothing.
         if (i == 0)
         {
             i++;
            question++;
            if (gT == a1)
             {
                 Debug.Log("Same!");
                 guess++;
                 p1.gameObject.SetActive(false);
                 p2.gameObject.SetActive(true);
             }
         }
    }

    public void Q1f()
    {
        gT = btn1t.GetComponentInChildren<Text>().text;
        gF = btn1f.GetComponentInChildren<Text>().text;
        if (i == 0)
        {
            i++;
            question++;
            // The game ends only when this button's label differs from a1; if the label equals a1,
            // i still advances but no panel changes.
            if (gF != a1)
            {
                Debug.Log("Game Over!");
                msg.text = "GAME OVER!";
                msg.gameObject.SetActive(true);
                p1.gameObject.SetActive(false);
                btnGO.gameObject.SetActive(true);
                btnBack.gameObject.SetActive(false);
            }
        }
    }

    public void Q2f()
    {
        gT = btn2t.GetComponentInChildren<Text>().text;
        gF = btn2f.GetComponentInChildren<Text>().text;
        if (i == 1)
        {
            i++;
            question++;
            // For question two the match is tested on the second button of the pair, so the right
            // answer sits on btn2f.
            if (gF == a2)
            {
                Debug.Log("Same!");
                guess++;
                p2.gameObject.SetActive(false);
                p3.gameObject.SetActive(true);           
            }
        }
    }

    public void Q2t()
    {
        gT = btn2t.GetComponentInChildren<Text>().text;
        gF = btn2f.GetComponentInChildren<Text>().text;
        if (i == 1)
        {
            i++;
            question++;
            if (gT != a2)
            {
                Debug.Log("Game Over!");
                msg.text = "GAME OVER!";
                msg.gameObject.SetActive(true);
                p2.gameObject.SetActive(false);
                btnGO.gameObject.SetActive(true);
                btnBack.gameObject.SetActive(false);
            }
        }
    }

    public void Q3f()
    {
        gT = btn3t.GetComponentInChildren<Text>().text;
        gF = btn3f.GetComponentInChildren<Text>().text;
        if (i == 2)
        {
            i++;
            question++;
            // A match on the last question ends the quiz with the finish message and swaps the
            // Back button for Next.
            if (gF == a3)
            {
                Debug.Log("Same!");
                guess++;
                p3.gameObject.SetActive(false);
                msg.text = "GAME 1 FINISHED!";
                msg.gameObject.SetActive(true);
                btnBack.gameObject.SetActive(false);
                btnNext.gameObject.SetActive(true);
            }
        }
    }

    public void Q3t()
    {
        gT = btn3t.GetComponentInChildren<Text>().text;
        gF = btn3f.GetComponentInChildren<Text>().text;
        if (i == 2)
        {
            i++;
            question++;
            if (gT != a3)
            {
                Debug.Log("Game Over!");
                msg.text = "GAME OVER!";
                msg.gameObject.SetActive(true);
                p3.gameObject.SetActive(false);
                btnGO.gameObject.SetActive(true);
                btnBack.gameObject.SetActive(false);
            }
        }
    }
}
