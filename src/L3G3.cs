/*
 * Settles a single question on panel p1 without reading any label: Q1t hides p1 and shows "GAME 3
 * FINISHED!" with btnNext, Q1f hides p1 and shows "GAME OVER!" with btnGO, and both hide btnBack.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class L3G3 : MonoBehaviour
{
    public GameObject p1;
    public Button btn1t;
    public Button btn1f;
    public Button btnBack;
    public Button btnGO;
    public Button btnNext;
    public Text msg;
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
