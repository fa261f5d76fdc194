/*
 * Hands the scene name passed to Start, not the scene field, to Initiate.Fade together with
 * loadToColor and 9.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class toScenes : MonoBehaviour {

		public string scene;
		public Color loadToColor = Color.black;

		public void Start (string scene) {
			Initiate.Fade (scene,loadToColor, 9f);
		}
}
