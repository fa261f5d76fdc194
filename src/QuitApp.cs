/*
 * Logs a message and closes the application when Quit is called.
 */
using UnityEngine;

public class QuitApp : MonoBehaviour 
{
    public void Quit()
    {
		Debug.Log("Has Quit");

		Application.Quit();
	}
}
