// Stand-in for the scene-fade helper that the game calls: the fade itself is rendering, so this
// loads the scene at once.
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Initiate {

	public static void Fade (string scene, Color color, float speed) {
		SceneManager.LoadScene (scene);
	}
}
