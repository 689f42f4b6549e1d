// Stand-in for Unity's UI package (UnityEngine.UI, not Unity's code): the components hold what the
// scripts set on them; nothing is drawn.
namespace UnityEngine.UI {

	public class Text : Component {
		public string text;
	}

	public class Button : Component {
	}

	public class Image : Component {
		public Sprite sprite;
	}
}
