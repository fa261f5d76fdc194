/*
 * Runs the final round of the level, in which six buttons, each checked by label text against its
 * own expected item, must all be matched. A match adds one to the shared counter i and disables
 * that button, so i equals the number of distinct matched buttons. The handler whose match brings
 * i to 6 hides the panel and shows the level-complete message and the badge image. It also writes
 * the texts of rank5, rankname and nxtGame to PlayerPrefs under keys of the same names. A
 * non-matching label does nothing, and x1 ends the round on msg2 and records Level5_5 as nxtGame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class L5G5 : MonoBehaviour {

    public GameObject p1;
    /// <summary>
    /// g1 to g6 hold the label each handler last read from its own button.
    /// </summary>
    public string g1, g2, g3, g4, g5, g6, w1;
    public Button btnc1, btnc2, btnc3, btnc4, btnc5, btnc6;
    public Button btnBack, btnGO, btnNext;
    public int i;
    public GameObject badgeImage;
    /// <summary>
    /// msg carries the completion text and msg2 the game-over text, so the two outcomes use
    /// separate Text elements.
    /// </summary>
    public Text rank5, rankname, nxtGame, msg, msg2;
    /// <summary>
    /// Expected labels for c1 to c6 in turn; the comparison is exact and case-sensitive.
    /// </summary>
    public string a1 = "First Aid";
    public string a2 = "Hat";
    public string a3 = "Map";
    public string a4 = "Sunscreen";
    public string a5 = "Water";
    public string a6 = "Whistle";

    public void c1()
    {
        // Each handler reads only its own button's label, so relabelling a button in the scene
        // changes whether it can ever match.
        g1 = btnc1.GetComponentInChildren<Text>().text;
        if (g1 == a1)
        {
            Debug.Log("Same!");
            i++;
            // Disabling the button keeps a second press from raising i again. Example: matching
            // c4, c1, c6, c2 and c5 leaves i at 5, and whichever handler matches next, here c3,
            // sees 6 and runs the completion block.
            btnc1.interactable = false;

            // The same completion block appears in every handler because any of the six can be the
            // last one matched.
            if (i == 6)
            {
                p1.gameObject.SetActive(false);
                msg.text = "LEVEL 5 FINISHED! \n\n\n\n\n You Earned the \n SUBORDINATE Badge!";
                // Asks Unity to keep the rank Text objects alive across the next scene load,
                // alongside saving their text.
                DontDestroyOnLoad(rank5);
                DontDestroyOnLoad(rankname);
                // The badge data is stored as the current display text of rank5 and rankname, so
                // whatever those Text components show at this moment is what gets saved.
                PlayerPrefs.SetString("rank5", rank5.text);
                PlayerPrefs.SetString("rankname", rankname.text);
                // This Save commits the rank keys before the UI changes, and the later Save after
                // nxtGame commits that key as well.
                PlayerPrefs.Save();
                msg.gameObject.SetActive(true);
                btnBack.gameObject.SetActive(false);
                btnNext.gameObject.SetActive(true);
                badgeImage.gameObject.SetActive(true);
                        // nxtGame is saved last, under its own key, from its current text.
                        DontDestroyOnLoad(nxtGame);
                        PlayerPrefs.SetString("nxtGame", nxtGame.text);
                        PlayerPrefs.Save();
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

            if (i == 6)
            {
                p1.gameObject.SetActive(false);
                msg.text = "LEVEL 5 FINISHED! \n\n\n\n\n You Earned the \n SUBORDINATE Badge!";
                DontDestroyOnLoad(rank5);
                DontDestroyOnLoad(rankname);
                PlayerPrefs.SetString("rank5", rank5.text);
                PlayerPrefs.SetString("rankname", rankname.text);
                PlayerPrefs.Save();
                msg.gameObject.SetActive(true);
                btnBack.gameObject.SetActive(false);
                btnNext.gameObject.SetActive(true);
                badgeImage.gameObject.SetActive(true);
                        DontDestroyOnLoad(nxtGame);
                        PlayerPrefs.SetString("nxtGame", nxtGame.text);
                        PlayerPrefs.Save();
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

            if (i == 6)
            {
                p1.gameObject.SetActive(false);
                msg.text = "LEVEL 5 FINISHED! \n\n\n\n\n You Earned the \n SUBORDINATE Badge!";
                DontDestroyOnLoad(rank5);
                DontDestroyOnLoad(rankname);
                PlayerPrefs.SetString("rank5", rank5.text);
                PlayerPrefs.SetString("rankname", rankname.text);
                PlayerPrefs.Save();
                msg.gameObject.SetActive(true);
                btnBack.gameObject.SetActive(false);
                btnNext.gameObject.SetActive(true);
                badgeImage.gameObject.SetActive(true);
                        DontDestroyOnLoad(nxtGame);
                        PlayerPrefs.SetString("nxtGame", nxtGame.text);
                        PlayerPrefs.Save();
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

            if (i == 6)
            {
                p1.gameObject.SetActive(false);
                msg.text = "LEVEL 5 FINISHED! \n\n\n\n\n You Earned the \n SUBORDINATE Badge!";
                DontDestroyOnLoad(rank5);
                DontDestroyOnLoad(rankname);
                PlayerPrefs.SetString("rank5", rank5.text);
                PlayerPrefs.SetString("rankname", rankname.text);
                PlayerPrefs.Save();
                msg.gameObject.SetActive(true);
                btnBack.gameObject.SetActive(false);
                btnNext.gameObject.SetActive(true);
                badgeImage.gameObject.SetActive(true);
                        DontDestroyOnLoad(nxtGame);
                        PlayerPrefs.SetString("nxtGame", nxtGame.text);
                        PlayerPrefs.Save();
            }
        }
    }
    public void c5()
    {
        g5 = btnc5.GetComponentInChildren<Text>().text;
        if (g5 == a5)
        {
            Debug.Log("Same!");
            i++;
            btnc5.interactable = false;

            if (i == 6)
            {
                p1.gameObject.SetActive(false);
                msg.text = "LEVEL 5 FINISHED! \n\n\n\n\n You Earned the \n SUBORDINATE Badge!";
                DontDestroyOnLoad(rank5);
                DontDestroyOnLoad(rankname);
                PlayerPrefs.SetString("rank5", rank5.text);
                PlayerPrefs.SetString("rankname", rankname.text);
                PlayerPrefs.Save();
                msg.gameObject.SetActive(true);
                btnBack.gameObject.SetActive(false);
                btnNext.gameObject.SetActive(true);
                badgeImage.gameObject.SetActive(true);
                        DontDestroyOnLoad(nxtGame);
                        PlayerPrefs.SetString("nxtGame", nxtGame.text);
                        PlayerPrefs.Save();
            }
        }
    }
    public void c6()
    {
        // The same match test as in c1, applied to the sixth button and its expected label.
        g6 = btnc6.GetComponentInChildren<Text>().text;
        if (g6 == a6)
        {
            Debug.Log("Same!");
            i++;
            btnc6.interactable = false;

            if (i == 6)
            {
                p1.gameObject.SetActive(false);
                msg.text = "LEVEL 5 FINISHED! \n\n\n\n\n You Earned the \n SUBORDINATE Badge!";
                DontDestroyOnLoad(rank5);
                DontDestroyOnLoad(rankname);
                PlayerPrefs.SetString("rank5", rank5.text);
                PlayerPrefs.SetString("rankname", rankname.text);
                PlayerPrefs.Save();
                msg.gameObject.SetActive(true);
                btnBack.gameObject.SetActive(false);
                btnNext.gameObject.SetActive(true);
                badgeImage.gameObject.SetActive(true);
                        DontDestroyOnLoad(nxtGame);
                        PlayerPrefs.SetString("nxtGame", nxtGame.text);
                        PlayerPrefs.Save();
            }
        }
    }
    public void x1()
    {
        Debug.Log("Game Over!");
        msg2.text = "GAME OVER!";
        msg2.gameObject.SetActive(true);
        DontDestroyOnLoad(nxtGame);
        // Clearing and then writing the key leaves Level5_5 as its stored value.
        PlayerPrefs.SetString("nxtGame", string.Empty);
        PlayerPrefs.SetString("nxtGame", "Level5_5");
        PlayerPrefs.Save();
        // Only the panel and buttons change here; msg stays as it was while msg2 shows the
        // game-over text.
        p1.gameObject.SetActive(false);
        btnGO.gameObject.SetActive(true);
        btnBack.gameObject.SetActive(false);
    }
    /// <summary>
    /// Repeats x1's persistence steps, writing Level5_5 into nxtGame and saving, without touching
    /// any UI element.
    /// </summary>
    void unChange()
    {
        Debug.Log("Game Over!");
        DontDestroyOnLoad(nxtGame);
        PlayerPrefs.SetString("nxtGame", string.Empty);
        PlayerPrefs.SetString("nxtGame", "Level5_5");
        PlayerPrefs.Save();

    }
}
