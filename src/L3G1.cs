/*
 * Runs a three-step quiz where each step is a panel (p1, p2, p3) with two buttons whose label text
 * is compared with a1, a2 or a3. The counter i gates the handlers so only the current step's pair
 * responds: Q1t/Q1f need i == 0, Q2t/Q2f need 1, Q3t/Q3f need 2, and each handled click raises i
 * and question by one. Q1t, Q2f and Q3f move on when their label matches, showing the next panel
 * or, after p3, the "GAME 1 FINISHED!" message and btnNext. Their partners show the game-over
 * message and btnGO when their label differs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class L3G1 : MonoBehaviour
{
    public GameObject p1;
    public GameObject p2;
    public GameObject p3;

    /// <summary>
    /// Both labels of the current step are copied into gT and gF on every call, including calls the
    /// i gate then ignores; each handler tests only one.
    /// </summary>
    public string gT;
    public string gF;
    public Button btn1t;
    public Button btn1f;
    public Button btn2t;
    public Button btn2f;
    public Button btn3t;
    public Button btn3f;
    public Button btnBack;
    public Button btnGO;
    public Button btnNext;
    /// <summary>
    /// After the third handled click i is 3 and all six handlers stop doing anything.
    /// </summary>
    public int i;
    /// <summary>
    /// guess counts matches and question counts handled clicks; this class only writes them.
    /// </summary>
    public int guess;
    public int question;
    public int limit;
    public Text msg;
    /// <summary>
    /// Compared with string ==, so a label must match exactly, case and spacing included.
    /// </summary>
    public string a1 = "The Star Scout Law";
    public string a2 = "8-Point Challenge";
    public string a3 = "The Girl Scout Law";

    /// <summary>
    /// Example: with i at 0 and btn1t labelled exactly as a1, i, question and guess become 1 and p2
    /// replaces p1; a second step-one click then finds i at 1 and is ignored.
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
    /// At step two the match is read from btn2f, the reverse of step one.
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
    /// <summary>
    /// A match on the last step ends the quiz with the finish message instead of opening another
    /// panel.
    /// </summary>
    public void Q3f()
    {
        gT = btn3t.GetComponentInChildren<Text>().text;
        gF = btn3f.GetComponentInChildren<Text>().text;
        if (i == 2)
        {

            i++;
            question++;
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
