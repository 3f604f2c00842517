// Stand-in for Unity's UI, no part of the program: the labels, input fields and dropdown that
// the scripts in src/ read and write, holding their values and drawing nothing.
namespace UnityEngine.UI {

	public class Text : MonoBehaviour {

		public string text;
	}

	public class InputField : MonoBehaviour {

		public string text;
	}

	public class Dropdown : MonoBehaviour {

		public int value;
	}
}
