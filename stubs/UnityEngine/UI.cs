// Stand-in for Unity's UI package (UnityEngine.UI): the label, button and input field state that
// this game's scripts read and set. Clicks reach a script through the host, as the button's
// On Click list would send them.
namespace UnityEngine.UI {

	public class Text : Component {

		public string text { get; set; } = string.Empty;
	}

	public class InputField : Component {

		public string text { get; set; } = string.Empty;
	}

	public class Button : Component {

		public bool interactable { get; set; } = true;
	}
}
