/*
 * Requires four buttons to be pressed in a fixed order, with i holding the index of the next
 * expected press. Each handler advances i and disables its button only when i equals its own
 * position (0 to 3). In every other case it shows the game-over message, hides the panel and swaps
 * Back for the game-over button. The fourth in-order press finishes the round and stores nxtGame's
 * text under the nxtGame PlayerPrefs key.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class L5G4 : MonoBehaviour {
    public Button b1, b2, b3, b4, btnGO, btnBack, btnNext;
    public GameObject p1;
    public int i;
    public Text msg, nxtGame;

    public void q1()
    {
        // Example: after q1 and q2 have been accepted, i is 2, so calling q4 fails its test and
        // ends the game.
        if (i == 0)
        {
            i++;
            Debug.Log("Same!");
            b1.interactable = false;
        }
        else{
            Debug.Log("Game Over!");
            msg.text = "GAME OVER!";
            msg.gameObject.SetActive(true);
            p1.gameObject.SetActive(false);
            btnGO.gameObject.SetActive(true);
            btnBack.gameObject.SetActive(false);
            }

    }

    public void q2()
    {
        if (i == 1)
        {
            i++;
            Debug.Log("Same!");
            b2.interactable = false;
        }
        else
        {
            Debug.Log("Game Over!");
            msg.text = "GAME OVER!";
            msg.gameObject.SetActive(true);
            p1.gameObject.SetActive(false);
            btnGO.gameObject.SetActive(true);
            btnBack.gameObject.SetActive(false);
        }
    }



    public void q3()
    {
        if (i == 2)
        {
            i++;
            Debug.Log("Same!");
            b3.interactable = false;
        }
        else
        {
            Debug.Log("Game Over!");
            msg.text = "GAME OVER!";
            msg.gameObject.SetActive(true);
            p1.gameObject.SetActive(false);
            btnGO.gameObject.SetActive(true);
            btnBack.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Only the three earlier handlers in this class raise i, one step each, so i at 3 means each
    /// of them was accepted once in order.
    /// </summary>
    public void q4()
    {
        if (i == 3)
        {
            i++;
            Debug.Log("Same!");
            b4.interactable = false;
            p1.gameObject.SetActive(false);
            msg.text = "GAME 4 FINISHED!";
            // Asks Unity to keep nxtGame's object alive across the next scene load.
            DontDestroyOnLoad(nxtGame);
            // The stored value is whatever text nxtGame displays at this moment.
            PlayerPrefs.SetString("nxtGame", nxtGame.text);
            PlayerPrefs.Save();
            msg.gameObject.SetActive(true);
            btnBack.gameObject.SetActive(false);
            btnNext.gameObject.SetActive(true);
        }
        else
        {
            Debug.Log("Game Over!");
            msg.text = "GAME OVER!";
            msg.gameObject.SetActive(true);
            p1.gameObject.SetActive(false);
            btnGO.gameObject.SetActive(true);
            btnBack.gameObject.SetActive(false);
        }
    }


}
