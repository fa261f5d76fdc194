/*
 * Drives a three-step quiz on panels p1, p2 and p3, each step with a t and an f button wired to
 * the matching Q handler. The counter i selects the live step (0, 1, 2). A handler that acts
 * raises i and question whether or not the pick is right, then compares the pressed button's label
 * with a1, a2 or a3. A match raises guess and shows the next panel, or after step three the
 * finished message and next button. The other handler shows the game-over message and button when
 * its label differs from the answer.
 */
using UnityEngine;
using UnityEngine.UI;

public class L8G1 : MonoBehaviour

{
    [SerializeField] public GameObject p1, p2, p3;
    [SerializeField] public string gT, gF;
    [SerializeField] public Button btn1t, btn1f, btn2t, btn2f, btn3t, btn3f, btnBack, btnGO, btnNext;
    [SerializeField] public int i, guess, question;
    [SerializeField] public int limit;
    /// <summary>
    /// Compared as exact strings to button labels; values saved in the scene replace these
    /// initializers.
    /// </summary>
    public string a1 = "Half Cardinal Points";
    public string a2 = "Banaba Tree";
    public string a3 = "Ipil Tree";
    [SerializeField] public Text msg;


    //BEGIN GAME 1 QUESTION 1
    public void Q1t()
    {
        // Example: with btn1t labelled Half Cardinal Points and i = 0, a press leaves i = 1,
        // question = 1, guess = 1 and p2 shown.
        gT = btn1t.GetComponentInChildren<Text>().text; gF = btn1f.GetComponentInChildren<Text>().text;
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
        // A btn1f label equal to a1 does not end the game; it only advances i and question.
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
    //END  OF GAME 1 QUESTION 1
    //BEGIN GAME ONE QUESTION 2
        public void Q2f()
    {
        // Step two's answer sits on the f button, so Q2f holds the success branch.
        gT = btn2t.GetComponentInChildren<Text>().text; gF = btn2f.GetComponentInChildren<Text>().text;
        if (i == 1) { 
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
        gT = btn2t.GetComponentInChildren<Text>().text; gF = btn2f.GetComponentInChildren<Text>().text;
        if (i == 1) { 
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



    //END OF GAME ONE QUESTION TWO

    //BEGIN OF GAME ONE QUESTION 3
    public void Q3t()
    {
        // Step three succeeds on the t button, and success hides p3 and swaps back for next
        // instead of opening another panel.
        gT = btn3t.GetComponentInChildren<Text>().text; gF = btn3f.GetComponentInChildren<Text>().text;
        if (i == 2) { 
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
        gT = btn3t.GetComponentInChildren<Text>().text; gF = btn3f.GetComponentInChildren<Text>().text;
        if (i == 2) { 
            i++;
            question++;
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
