/*
 * Checks that the five buttons b1 to b5 are pressed in order, with i holding how many have been
 * pressed correctly so far. Each qN handler accepts its press only when i equals N minus one, then
 * disables that button. Any out-of-order press calls unChange, which ends the game. Both the last
 * correct press and a game over store a scene name under the PlayerPrefs key "nxtGame" and save
 * it.
 */
using UnityEngine;
using UnityEngine.UI;

public class L7G3 : MonoBehaviour

{
    [SerializeField] public Button b1, b2, b3, b4, b5;
    [SerializeField] public Button btnGO, btnBack, btnNext;
    [SerializeField] public GameObject p1;
    [SerializeField] public int i;
    [SerializeField] public Text msg; [SerializeField] public Text nxtGame;


    //BEGIN OF GAME 3 QUESTION 1
    public void q1()
    {
        // Example: at i = 1 a press on b3 reaches q3, which sees i ≠ 2 and calls unChange; i is
        // not reset there.
        if (i == 0) {i++; Debug.Log("Same!"); b1.interactable = false;}else{unChange();}
       
    }
    //END OF  GAME 3 QUESTION 1
    //BEGIN GAME 3 QUESTION 2
    public void q2()
    {
        if (i == 1) { i++; Debug.Log("Same!"); b2.interactable = false; } else { unChange(); }
       
    }
    //END GAME 3 QUESTION 2

    // BEGIN GAME 3 QUESTION 3
    public void q3()
    {
        if (i == 2) { i++; Debug.Log("Same!"); b3.interactable = false; } else { unChange(); }
        
    }
    //END GAME 3 QUESTION 3
    //BEGIN GAME 3 QUESTION 4
    public void q4()
    {
        if (i == 3) { i++; Debug.Log("Same!"); b4.interactable = false; } else { unChange(); }
       
    }
    //END GAME 3 QUESTION 4
    //BEGIN GAME 3 QUESTION 5
    public void q5()
    {
        if (i == 4) {
            i++; Debug.Log("Same!"); b5.interactable = false;
            p1.gameObject.SetActive(false);
            msg.text = "GAME 3 FINISHED!";
            msg.gameObject.SetActive(true);
            btnBack.gameObject.SetActive(false);
            btnNext.gameObject.SetActive(true);

            DontDestroyOnLoad(nxtGame); // for dontdestroy

            // The key is written twice before Save; the value stored is the second string.
            PlayerPrefs.SetString("nxtGame", string.Empty);

            PlayerPrefs.SetString("nxtGame", "Level7_4");


            PlayerPrefs.Save();
        }

        else { unChange(); }

    }
    //END GAME 3 QUESTION 5


    void unChange()
    {

        Debug.Log("Game Over!");


        DontDestroyOnLoad(nxtGame); // for dontdestroy

        PlayerPrefs.SetString("nxtGame", string.Empty);

        // On failure the stored name is Level7_3, not the one saved on success.
        PlayerPrefs.SetString("nxtGame", "Level7_3");


        PlayerPrefs.Save();

        Debug.Log("Game Over!");
        msg.text = "GAME OVER!";
        msg.gameObject.SetActive(true);
        p1.gameObject.SetActive(false);
        btnGO.gameObject.SetActive(true);
        btnBack.gameObject.SetActive(false);
    }

}
