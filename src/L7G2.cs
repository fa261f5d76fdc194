/*
 * Drives a three-step true/false quiz on panels p1 to p3, with i selecting the live step (0, 1, 2)
 * so that only that step's two handlers act. Each handler that acts reads both labels, raises i
 * and question, and compares the pressed button's label with a1, a2 or a3. A match raises guess
 * and moves to the next panel, or at step three shows the finished message and next button. A
 * mismatch on the losing handler shows the game-over message and button.
 */
using UnityEngine;
using UnityEngine.UI;


public class L7G2 : MonoBehaviour

{
    [SerializeField] public GameObject p1, p2, p3;
    [SerializeField] public string gT, gF; 
    [SerializeField] public Button btn1t, btn1f, btn2t, btn2f, btn3t, btn3f, btnBack, btnGO, btnNext;
    [SerializeField] public int i, guess, question;
    [SerializeField] public int limit;
    /// <summary>
    /// Labels are compared as exact, case-sensitive strings, so button text must read exactly TRUE
    /// or FALSE; values saved in the scene replace these initializers.
    /// </summary>
    public string a1 = "TRUE";
    public string a2 = "FALSE";
    public string a3 = "TRUE";
    [SerializeField] public Text msg;


    //BEGIN GAME 2 QUESTION 1
    public void Q1t()
    {
        gT = btn1t.GetComponentInChildren<Text>().text; gF = btn1f.GetComponentInChildren<Text>().text;
        // Example: with i = 0 and btn1t reading TRUE, a press leaves i = 1, question = 1, guess =
        // 1 and p2 shown; a second press then does nothing because i is no longer 0.
        if (i == 0) { 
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
        gT = btn1t.GetComponentInChildren<Text>().text; gF = btn1f.GetComponentInChildren<Text>().text;
        if (i == 0) 
        { 
            i++;
            question++;
            if (gF != a1) {
                Debug.Log("Game Over!");
                msg.text = "GAME OVER!";
                msg.gameObject.SetActive(true);
                p1.gameObject.SetActive(false);
                btnGO.gameObject.SetActive(true);
                btnBack.gameObject.SetActive(false);
            }
            
        }
    }
    //END  OF GAME 2 QUESTION 1
    //BEGIN GAME 2 QUESTION 2
    public void Q2f()
    {
        gT = btn2t.GetComponentInChildren<Text>().text; gF = btn2f.GetComponentInChildren<Text>().text;
        if (i == 1) 
        { 
            i++;
            question++;
                // Step two's answer is FALSE, so success here is tied to the f button.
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
        gT = btn2t.GetComponentInChildren<Text>().text; gF = btn2f.GetComponentInChildren<Text>().text;
        if (i == 1) 
        { 
            i++;
            question++;
            if (gT != a2) {
                Debug.Log("Game Over!");
                msg.text = "GAME OVER!";
                msg.gameObject.SetActive(true);
                p2.gameObject.SetActive(false);
                btnGO.gameObject.SetActive(true);
                btnBack.gameObject.SetActive(false);
            }
            
        }
    }



    //END OF GAME 2 QUESTION 2

    //BEGIN OF GAME 2 QUESTION 3
    public void Q3t()
    {
        // Unlike step two, step three succeeds on the t button.
        gT = btn3t.GetComponentInChildren<Text>().text; gF = btn3f.GetComponentInChildren<Text>().text;
        if (i == 2) 
        { 
            i++;
            question++;
                if (gT == a3)
                {
                    Debug.Log("Same!");
                guess++;
                    p3.gameObject.SetActive(false);
                    msg.text = "GAME 2 FINISHED!";
                    msg.gameObject.SetActive(true);
                    btnBack.gameObject.SetActive(false);
                    btnNext.gameObject.SetActive(true);


                }

            }
    }

    public void Q3f()
    {
        gT = btn3t.GetComponentInChildren<Text>().text; gF = btn3f.GetComponentInChildren<Text>().text;
        if (i == 2) 
        { 
            i++;
            question++;
                // Any label on btn3f other than a3 ends the game; a matching one only moves the
                // counters.
                if (gF != a3) {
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
