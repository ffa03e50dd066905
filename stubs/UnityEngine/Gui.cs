// Stand-in for the game engine (UnityEngine): immediate-mode GUI and GUIText. Nothing is drawn; a button returns true
// only in the OnGUI pass that EnginePlayer.PressButton asks for, when it has that text.
namespace UnityEngine
{
	public sealed class GUILayoutOption
	{
		internal float m_Value;

		internal GUILayoutOption(float value) { m_Value = value; }
	}

	public class GUIContent
	{
		public GUIContent() { }
	}

	public sealed class GUISkin : ScriptableObject
	{
	}

	public class GUI
	{
		// The text of the button the pending click is on (EnginePlayer.PressButton); one button takes it.
		internal static string s_PressedLabel;
		// Buttons with that text to pass over before the pressed one.
		internal static int s_PressedSkip;

		internal static bool Pressed(string text)
		{
			if (s_PressedLabel == null || s_PressedLabel != text)
				return false;
			if (s_PressedSkip-- > 0)
				return false;
			s_PressedLabel = null;
			return true;
		}
	}

	public class GUILayout
	{
		public static GUILayoutOption Width(float width) { return new GUILayoutOption(width); }
		public static GUILayoutOption Height(float height) { return new GUILayoutOption(height); }
		public static GUILayoutOption ExpandWidth(bool expand) { return new GUILayoutOption(expand ? 1f : 0f); }

		public static void BeginArea(Rect screenRect) { }
		public static void EndArea() { }
		public static void BeginHorizontal(params GUILayoutOption[] options) { }
		public static void EndHorizontal() { }
		public static void BeginVertical(params GUILayoutOption[] options) { }
		public static void EndVertical() { }
		public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) { return scrollPosition; }
		public static void EndScrollView() { }
		public static void Label(string text, params GUILayoutOption[] options) { }
		public static bool Button(string text, params GUILayoutOption[] options) { return GUI.Pressed(text); }
		public static void Space(float pixels) { }
	}

	public sealed class GUIText : Behaviour
	{
		public string text = "";
	}
}
