/*
 * Settles a single question on panel p1: Q1t hides p1 and shows "GAME 3 FINISHED!" with btnNext,
 * while Q1f hides p1 and shows "GAME OVER!" with btnGO, and both hide btnBack. Neither handler
 * reads a button label or a1, so the result depends only on which handler a click reaches.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class L2G3 : MonoBehaviour
{
    public GameObject p1;
    public GameObject p2;
    public GameObject p3;

    public string gT;
    public string gF;
    public Button btn1t;
    public Button btn1f;
    public Button btnBack;
    public Button btnGO;
    public Button btnNext;
    public int i;
    public int guess;
    public Text msg;
    public string a1 = "Do a Good Turn Daily";
    public void Q1t()
    {
        Debug.Log("Same!");
        p1.gameObject.SetActive(false);
        msg.text = "GAME 3 FINISHED!";
        msg.gameObject.SetActive(true);
        btnBack.gameObject.SetActive(false);
        btnNext.gameObject.SetActive(true);
    }
    public void Q1f()
    {
        Debug.Log("Game Over!");
        msg.text = "GAME OVER!";
        msg.gameObject.SetActive(true);
        p1.gameObject.SetActive(false);
        btnGO.gameObject.SetActive(true);
        btnBack.gameObject.SetActive(false);
    }

}
