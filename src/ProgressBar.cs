/*
 * Fills a loading bar over time and loads the "1-Home" scene once progress reaches 1.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;


public class ProgressBar : MonoBehaviour {

	public float progress;
	public Texture2D progress_empty_image;
	public Texture2D progress_full_image;
	public Vector2 position = new Vector2(50,40);
	public Vector2 size = new Vector2(300,40);
	public float speed;
	private bool check;
	public float run= 0.01f;

	void OnGUI ()
	{
		GUI.DrawTexture(new Rect(position.x,position.y,size.x,size.y),progress_empty_image);
		// The width is scaled by clamped progress, e.g. 0.25 of 300 gives 75 pixels.
		GUI.DrawTexture(new Rect(position.x,position.y,size.x*Mathf.Clamp01(progress),size.y),progress_full_image);
	}

	void Update () {
		// The check flag allows one pending step at a time. With run 0.01 and speed 0.05, filling
		// takes about 100 steps, roughly 5 seconds.
		if(!check) StartCoroutine(delay());
		if (progress >= 1) {
			SceneManager.LoadScene ("1-Home");
		}
	}
	IEnumerator delay()
	{
		check = true;
		progress +=run;
		yield return new WaitForSeconds(speed);
		check = false;
	}
}
