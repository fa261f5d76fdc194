/*
 * Runs a three-step quiz where each step is a panel (p1, p2, p3) with two buttons whose label text
 * is compared with a1, a2 or a3. The counter i gates the handlers so only the current step's pair
 * responds: Q1t/Q1f need i == 0, Q2t/Q2f need 1, Q3t/Q3f need 2, and each handled click raises i
 * and question by one. Q1f, Q2t and Q3t move on when their label matches, showing the next panel
 * or, after p3, the finish message and btnNext. Their partners show the game-over message and
 * btnGO when their label differs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class L2G1 : MonoBehaviour
{
    public GameObject p1;
    public GameObject p2;
    public GameObject p3;

    /// <summary>
    /// Every call overwrites gT and gF with both of its step's labels, even a call the i gate then
    /// ignores, though each handler tests only one of the two.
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
    /// i reaches 3 after the third handled click, and from then on no handler changes anything.
    /// </summary>
    public int i;
    /// <summary>
    /// guess counts matched labels and question counts handled clicks; this class only writes them.
    /// </summary>
    public int guess;
    public int question;
    public int limit;
    public Text msg;
    /// <summary>
    /// Labels are compared with string ==, an exact case-sensitive match, and these public values
    /// can be replaced in the Inspector.
    /// </summary>
    public string a1 = "Scout Motto";
    public string a2 = "Senior Scout Slogan";
    public string a3 = "Scout Slogan";
    /// <summary>
    /// i is raised before the comparison, so a repeat click on either step-one button is ignored.
    /// Example: with i at 0 and btn1f labelled exactly as a1, i, question and guess all become 1
    /// and p2 replaces p1.
    /// </summary>
    public void Q1f()
    {
        gT = btn1t.GetComponentInChildren<Text>().text;
        gF = btn1f.GetComponentInChildren<Text>().text;

        if (i == 0)
        {
            i++;
            question++;
            if (gF == a1)
            {
                Debug.Log("Same!");
                guess++;
                p1.gameObject.SetActive(false);
                p2.gameObject.SetActive(true);
            }
        }
    }
    public void Q1t()
    {
        gT = btn1t.GetComponentInChildren<Text>().text;
        gF = btn1f.GetComponentInChildren<Text>().text;
        if (i == 0)
        {

            i++;
            question++;
            if (gT != a1) 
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
    public void Q2t()
    {
        gT = btn2t.GetComponentInChildren<Text>().text;
        gF = btn2f.GetComponentInChildren<Text>().text;
        if (i == 1)
        {

            i++;
            question++;
            if (gT == a2)
            {
                Debug.Log("Same!");
                guess++;
                p2.gameObject.SetActive(false);
                p3.gameObject.SetActive(true);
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
            if (gF != a2)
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
    /// On a match the last step ends the quiz with the finish message instead of opening another
    /// panel.
    /// </summary>
    public void Q3t()
    {
        gT = btn3t.GetComponentInChildren<Text>().text;
        gF = btn3f.GetComponentInChildren<Text>().text;
        if (i == 2)
        {

            i++;
            question++;
            if (gT == a3)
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
