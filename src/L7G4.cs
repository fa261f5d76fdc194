/*
 * Runs a round of four choice buttons that must each be pressed once, in any order, plus a button
 * wired to x1 that ends the game at once. Each cN handler compares its button's label with aN. A
 * match raises i and makes the button non-interactable so it cannot be clicked again. Whichever
 * press brings i to 4 hides p1, shows the finished message and next button, and saves the nxtGame
 * text under the PlayerPrefs key "nxtGame". x1 saves a fixed scene name under that key instead.
 */
using UnityEngine;
using UnityEngine.UI;

public class L7G4 : MonoBehaviour

{
    [SerializeField] public GameObject p1;
    [SerializeField] public string g1, g2, g3, g4, w1; // global
    [SerializeField] public Button btnc1, btnc2, btnc3, btnc4, btnx1, btnBack, btnGO, btnNext;
    [SerializeField] public int i, guess, question;
    [SerializeField] public int limit;
    /// <summary>
    /// Labels are compared with these exact strings; values saved in the scene replace the
    /// initializers.
    /// </summary>
    public string a1 = "1";
    public string a2 = "2";
    public string a3 = "3";
    public string a4 = "4";
    [SerializeField] public Text msg; [SerializeField] public Text nxtGame;

    //BEGIN OF GAME 4 - QUESTION 1
    public void c1()
    {
        g1 = btnc1.GetComponentInChildren<Text>().text;
      
        // A label that does not equal a1 changes nothing, not even i.
        if (g1 == a1) 
        { 
            Debug.Log("Same!"); 
            i++;         
            btnc1.interactable = false;   
            // Order is free: pressing c3, c1, c4, c2 gives i = 1, 2, 3, 4, so on that path this
            // block runs inside c2.
            if (i == 4)
            {
                p1.gameObject.SetActive(false);
                msg.text = "GAME 4 FINISHED!";
                DontDestroyOnLoad(nxtGame); // for dontdestroy
                // Saves the text shown by the nxtGame element in the scene; Save flushes it to
                // disk before the next button appears.
                PlayerPrefs.SetString("nxtGame", nxtGame.text);

                PlayerPrefs.Save();
                msg.gameObject.SetActive(true);
                btnBack.gameObject.SetActive(false);
                btnNext.gameObject.SetActive(true);
            }
        
        }
       
    }
    //END OF GAME 4 - QUESTION 1
    //BEGIN GAME 4 QUESTION 2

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
                msg.text = "GAME 4 FINISHED!";
                DontDestroyOnLoad(nxtGame); // for dontdestroy
                PlayerPrefs.SetString("nxtGame", nxtGame.text);

                PlayerPrefs.Save();
                msg.gameObject.SetActive(true);
                btnBack.gameObject.SetActive(false);
                btnNext.gameObject.SetActive(true);
            }
        
        }
       
    }
    //END GAME 4 QUESTION 2
    // BEGIN GAME 4 QUESTION 3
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
                msg.text = "GAME 4 FINISHED!";
                DontDestroyOnLoad(nxtGame); // for dontdestroy
                PlayerPrefs.SetString("nxtGame", nxtGame.text);

                PlayerPrefs.Save();
                msg.gameObject.SetActive(true);
                btnBack.gameObject.SetActive(false);
                btnNext.gameObject.SetActive(true);
            }
        
        }
       
    }
    //END GAME 4 QUESTION 3
    //BEGIN GAME 4 QUESTION 4
    public void c4()
    {
        g4 = btnc4.GetComponentInChildren<Text>().text;
       
        if (g4 == a4) 
        { 
            Debug.Log("Same!"); 
            i++; 
           
            btnc4.interactable = false ;

            if (i == 4) 
            { 
                p1.gameObject.SetActive(false);
                msg.text = "GAME 4 FINISHED!";
                DontDestroyOnLoad(nxtGame); // for dontdestroy
                PlayerPrefs.SetString("nxtGame", nxtGame.text);

                PlayerPrefs.Save(); msg.gameObject.SetActive(true);
                btnBack.gameObject.SetActive(false);
                btnNext.gameObject.SetActive(true);
            }
        
        }
        
    }
    //END GAME 4 QUESTION 4

    public void x1()
    {

        Debug.Log("Game Over!");
        msg.text = "GAME OVER!";

        DontDestroyOnLoad(nxtGame); // for dontdestroy

        PlayerPrefs.SetString("nxtGame", string.Empty);

        // This replaces the empty value written just before under the same key, so Level7_4 is
        // what Save stores.
        PlayerPrefs.SetString("nxtGame", "Level7_4");


        PlayerPrefs.Save();

        msg.gameObject.SetActive(true);
        p1.gameObject.SetActive(false);
        btnGO.gameObject.SetActive(true);
        // Unlike the finish path, next is not activated here; only the game-over button is
        // offered.
        btnBack.gameObject.SetActive(false);
    }
}
