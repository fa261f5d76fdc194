/*
 * Settles a single question on panel p1 without any label check: Q1t shows "GAME 4 FINISHED!" and
 * btnNext, Q1f shows "GAME OVER!" and btnGO, and each hides p1 and btnBack.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class L2G4 : MonoBehaviour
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
        msg.text = "GAME 4 FINISHED!";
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
