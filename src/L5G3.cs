/*
 * Runs a three-statement true-or-false quiz on three panels, each with a pair of buttons whose
 * label text is compared with a stored answer. The counter i gates each pair of handlers to its
 * question index and advances on the first accepted press from that pair. A correct label hides
 * the current panel and reveals the next one, or after the third shows the finish message and the
 * Next button. A press on the opposite button shows the game-over message and button when its
 * label differs from the answer.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class L5G3 : MonoBehaviour {

    public GameObject p1, p2, p3;
    public string gT, gF;
    public Button btn1t, btn1f, btn2t, btn2f, btn3t, btn3f;
    public Button btnBack, btnGO, btnNext;
    /// <summary>
    /// i is the question index the handlers will accept next; question and guess count accepted and
    /// correct presses.
    /// </summary>
    public int i, guess, question, limit;
    public Text msg;
    /// <summary>
    /// Expected labels per question are TRUE, FALSE, TRUE. Each success handler sits on the button
    /// whose label should match, and each failure handler ends the game when its own label differs.
    /// </summary>
    public string a1 = "TRUE";
    public string a2 = "FALSE";
    public string a3 = "TRUE";

    /// <summary>
    /// Example: with i at 0 and btn1t labelled TRUE, this press sets i and question to 1, adds one
    /// to guess and moves from p1 to p2.
    /// </summary>
    public void Q1t()
    {
        gT = btn1t.GetComponentInChildren<Text>().text;
        gF = btn1f.GetComponentInChildren<Text>().text;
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
            // If btn1f is labelled TRUE, equal to a1, the test fails, so i advances without any
            // panel change and neither question-one handler acts again.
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

    /// <summary>
    /// Question two expects FALSE, so the success path is on btn2f and the failure path on btn2t.
    /// </summary>
    public void Q2f()
    {
        gT = btn2t.GetComponentInChildren<Text>().text;
        gF = btn2f.GetComponentInChildren<Text>().text;
        if (i == 1)
        {
            i++;
            question++;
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

    public void Q3t()
    {
        gT = btn3t.GetComponentInChildren<Text>().text;
        gF = btn3f.GetComponentInChildren<Text>().text;
        if (i == 2)
        {
            i++;
            question++;
            // The last correct answer closes the quiz: p3 is hidden, the finish message appears
            // and Next replaces Back.
            if (gT == a3)
            {
                Debug.Log("Same!");
                guess++;
                p3.gameObject.SetActive(false);
                msg.text = "GAME 3 FINISHED!";
                msg.gameObject.SetActive(true);
                btnBack.gameObject.SetActive(false);
                btnNext.gameObject.SetActive(true);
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
            if (gF != a3)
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
