// Stands in for the engine (UnityEngine): the immediate-mode GUI, only the members that the scripts
// call. Nothing is laid out or drawn: each Label, Box and Button adds its text, or its texture's
// name, to Player.drawn, and a control answers the touch that the host queued in Player.touch.

namespace UnityEngine {

	public static class GUI {
		public static GUISkin skin;

		public static void Label(Rect position, string text) {
			Player.drawn.Add(text);
		}

		public static bool Button(Rect position, string text) {
			Player.drawn.Add(text);
			return Touched(position);
		}

		/// <summary>Gives the value at the touch's height between the top and bottom values.</summary>
		public static float VerticalScrollbar(Rect position, float value, float size, float topValue, float bottomValue) {
			if (!Touched(position))
				return value;
			return topValue + (Player.touch.Value.y - position.y) / position.height * (bottomValue - topValue);
		}

		static bool Touched(Rect position) {
			return Player.touch.HasValue && position.Contains(Player.touch.Value);
		}
	}

	public static class GUILayout {
		public static void BeginArea(Rect screenRect) {
		}

		public static void EndArea() {
		}

		public static void BeginVertical(params GUILayoutOption[] options) {
		}

		public static void EndVertical() {
		}

		public static void FlexibleSpace() {
		}

		public static GUILayoutOption Height(float height) {
			return new GUILayoutOption();
		}

		public static void Box(string text, params GUILayoutOption[] options) {
			Player.drawn.Add(text);
		}

		public static void Box(string text, GUIStyle style) {
			Player.drawn.Add(text);
		}

		public static void Box(Texture image, GUIStyle style) {
			Player.drawn.Add(image.name);
		}
	}

	public class GUILayoutOption {
	}

	public class GUIStyle {
		public string name;
	}

	public class GUISkin : Object {
		public GUIStyle GetStyle(string styleName) {
			return new GUIStyle { name = styleName };
		}
	}
}
