// Stand-in for the Unity engine's SceneManager: no scenes exist here, so loading one records its
// name for the host to report.
namespace UnityEngine.SceneManagement {

	public static class SceneManager {

		public static void LoadScene (string sceneName) {
			Engine.LoadedScenes.Add (sceneName);
		}
	}
}
