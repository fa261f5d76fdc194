/*
 * Ends level seven with four choice buttons that must each be pressed once, in any order, and a
 * button wired to x1 that ends the game. Each cN handler compares its button's label with aN. A
 * match raises i and makes that button non-interactable. Whichever press brings i to 4 hides p1,
 * shows the level-finished message, the next button and badgeImage, and saves the rank7, rankname
 * and nxtGame texts to PlayerPrefs. A failure saves Level7_5 under nxtGame and reports on msg2
 * instead of msg.
 */
using UnityEngine;
using UnityEngine.UI;

public class L7G5 : MonoBehaviour

{
    [SerializeField] public GameObject p1;
    [SerializeField] public string g1, g2, g3, g4, w1;
    [SerializeField] public Button btnc1, btnc2, btnc3, btnc4, btnx1, btnBack, btnGO, btnNext;
    [SerializeField] public int i, guess, question;
    [SerializeField] public int limit;
    /// <summary>
    /// Exact strings the labels must equal; values saved in the scene replace these initializers.
    /// </summary>
    public string a1 = "1";
    public string a2 = "2";
    public string a3 = "3";
    public string a4 = "4";
    /// <summary>
    /// UI texts whose contents become the saved rank values; they are read only when the level is
    /// finished.
    /// </summary>
    [SerializeField] public Text rank7; [SerializeField] public Text rankname;
     [SerializeField] public Text msg; [SerializeField] public Text nxtGame;
      /// <summary>
      /// Separate text used just for the game-over message.
      /// </summary>
      [SerializeField] public Text msg2;
       [SerializeField] public GameObject badgeImage;

    //BEGIN OF GAME 5 - QUESTION 1
    public void c1()
    {
        g1 = btnc1.GetComponentInChildren<Text>().text;
       
        // A non-matching label leaves i and the button unchanged.
        if (g1 == a1) 
        { 
            Debug.Log("Same!"); 
            i++;          
            btnc1.interactable = false;   
            if (i == 4)
            {
                p1.gameObject.SetActive(false);
                // The run of \n characters leaves blank lines between the two parts of the
                // message.
                msg.text = "LEVEL 7 FINISHED! \n\n\n\n\n You Earned the \n ASSOCIATE Badge!";
                DontDestroyOnLoad(rank7); // for dontdestroy
                DontDestroyOnLoad(rankname); // for dontdestroy
                // Keys rank7 and rankname take the scene texts of those elements, and the first
                // Save writes them before nxtGame is set.
                PlayerPrefs.SetString("rank7", rank7.text);
                PlayerPrefs.SetString("rankname", rankname.text);
                PlayerPrefs.Save();
                DontDestroyOnLoad(nxtGame); // for dontdestroy
                // nxtGame's scene text is stored here, followed by a second Save.
                PlayerPrefs.SetString("nxtGame", nxtGame.text);

                PlayerPrefs.Save();
                msg.gameObject.SetActive(true);
                btnBack.gameObject.SetActive(false);
                btnNext.gameObject.SetActive(true);
                // The badge appears only on this finish path, never after a game over.
                badgeImage.gameObject.SetActive(true);
            }
        
        }
       
    }
    //END OF GAME 5 - QUESTION 1
    //BEGIN GAME 5 QUESTION 2

    public void c2()
    {
        g2 = btnc2.GetComponentInChildren<Text>().text;
        
        if (g2 == a2) 
        { 
            Debug.Log("Same!"); 
            i++;          
            btnc2.interactable = false;

            // The same finish block is repeated in every cN, so whichever button is pressed fourth
            // completes the level.
            if (i == 4) 
            { 
                p1.gameObject.SetActive(false);
                msg.text = "LEVEL 7 FINISHED! \n\n\n\n\n You Earned the \n ASSOCIATE Badge!";
                DontDestroyOnLoad(rank7); // for dontdestroy
                DontDestroyOnLoad(rankname); // for dontdestroy
                PlayerPrefs.SetString("rank7", rank7.text);
                PlayerPrefs.SetString("rankname", rankname.text);
                PlayerPrefs.Save();
                DontDestroyOnLoad(nxtGame); // for dontdestroy
                PlayerPrefs.SetString("nxtGame", nxtGame.text);

                PlayerPrefs.Save();
                msg.gameObject.SetActive(true);
                btnBack.gameObject.SetActive(false);
                btnNext.gameObject.SetActive(true);
                badgeImage.gameObject.SetActive(true);
            }
        
        }
       
    }
    //END GAME 5 QUESTION 2
    // BEGIN GAME 5 QUESTION 3
    public void c3()
    {
        g3 = btnc3.GetComponentInChildren<Text>().text;
       
        if (g3 == a3) 
        { 
            Debug.Log("Same!"); 
            i++;         
            btnc3.interactable = false;    

            // Order is free: pressing c2, c4, c1, c3 gives i = 1, 2, 3, 4, so on that path this
            // block runs inside c3.
            if (i == 4) 
            { 
                p1.gameObject.SetActive(false);
                msg.text = "LEVEL 7 FINISHED! \n\n\n\n\n You Earned the \n ASSOCIATE Badge!";
                DontDestroyOnLoad(rank7); // for dontdestroy
                DontDestroyOnLoad(rankname); // for dontdestroy
                PlayerPrefs.SetString("rank7", rank7.text);
                PlayerPrefs.SetString("rankname", rankname.text);
                PlayerPrefs.Save();
                DontDestroyOnLoad(nxtGame); // for dontdestroy
                PlayerPrefs.SetString("nxtGame", nxtGame.text);

                PlayerPrefs.Save();
                msg.gameObject.SetActive(true);
                btnBack.gameObject.SetActive(false);
                btnNext.gameObject.SetActive(true);
                badgeImage.gameObject.SetActive(true);
            }
        
        }
       
    }
    //END GAME 5 QUESTION 3
    //BEGIN GAME 5 QUESTION 4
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
                msg.text = "LEVEL 7 FINISHED! \n\n\n\n\n You Earned the \n ASSOCIATE Badge!";
                DontDestroyOnLoad(rank7); // for dontdestroy
                DontDestroyOnLoad(rankname); // for dontdestroy
                PlayerPrefs.SetString("rank7", rank7.text);
                PlayerPrefs.SetString("rankname", rankname.text);
                PlayerPrefs.Save();
                DontDestroyOnLoad(nxtGame); // for dontdestroy
                PlayerPrefs.SetString("nxtGame", nxtGame.text);

                PlayerPrefs.Save();
                msg.gameObject.SetActive(true);
                btnBack.gameObject.SetActive(false);
                btnNext.gameObject.SetActive(true);
                badgeImage.gameObject.SetActive(true);
            }
        
        }
        
    }
    //END GAME 5 QUESTION 4

    public void x1()
    {

        Debug.Log("Game Over!");


        DontDestroyOnLoad(nxtGame); // for dontdestroy

        PlayerPrefs.SetString("nxtGame", string.Empty);

        // This replaces the empty value written just before, so Level7_5 is what Save stores.
        PlayerPrefs.SetString("nxtGame", "Level7_5");


        PlayerPrefs.Save();

        // msg2 carries the game-over text while msg stays as it was.
        msg2.text = "GAME OVER!";
        msg2.gameObject.SetActive(true);
        p1.gameObject.SetActive(false);
        btnGO.gameObject.SetActive(true);
        btnBack.gameObject.SetActive(false);
    }
}
