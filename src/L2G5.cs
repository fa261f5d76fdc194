/*
 * Settles the closing question of the level on panel p1: Q1t shows the badge message, badgeImage
 * and btnNext, while Q1f writes "GAME OVER!" into msg2 rather than msg and shows btnGO.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class L2G5 : MonoBehaviour
{
    public GameObject p1;
    public Button btn1t;
    public Button btn1f;
    public Button btnBack;
    public Button btnGO;
    public Button btnNext;
    public Text msg;
    public Text msg2;
    public Text rank2;
    public Text rankname;
    public GameObject badgeImage;
    /// <summary>
    /// Asks Unity to keep rank2 and rankname across scene loads, then stores their current texts
    /// under the PlayerPrefs keys "rank2" and "rankname" and saves, so whatever those fields show
    /// at this moment is what is kept.
    /// </summary>
    public void Q1t()
    {
        Debug.Log("Same!");
        p1.gameObject.SetActive(false);
        msg.text = "LEVEL 2 FINISHED! \n\n\n\n\n You Earned the \n GUARD Badge!";

        DontDestroyOnLoad(rank2);
        DontDestroyOnLoad(rankname);
        
        PlayerPrefs.SetString("rank2", rank2.text);
        PlayerPrefs.SetString("rankname", rankname.text);
        
        PlayerPrefs.Save();


        msg.gameObject.SetActive(true);
        btnBack.gameObject.SetActive(false);
        btnNext.gameObject.SetActive(true);
        badgeImage.gameObject.SetActive(true);
    }
    public void Q1f()
    {
        Debug.Log("Game Over!");
        msg2.text = "GAME OVER!";
        msg2.gameObject.SetActive(true);
        p1.gameObject.SetActive(false);
        btnGO.gameObject.SetActive(true);
        btnBack.gameObject.SetActive(false);
    }
}
