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
		public string text = "";
		public Texture image;
		public string tooltip = "";

		public GUIContent() { }
		public GUIContent(string text) { this.text = text; }
	}

	public class GUIStyle
	{
		public int fontSize;
		public bool wordWrap;

		public GUIStyle() { }
		public GUIStyle(GUIStyle other) { fontSize = other.fontSize; wordWrap = other.wordWrap; }
	}

	public sealed class GUISkin : ScriptableObject
	{
		public GUIStyle label = new GUIStyle();
		public GUIStyle button = new GUIStyle();
		public GUIStyle box = new GUIStyle();
	}

	public class GUI
	{
		public static GUISkin skin = new GUISkin();
		public static Color color = Color.white;
		public static int depth;
		public static bool enabled = true;

		public static void Label(Rect position, string text) { }
		public static void Box(Rect position, string text) { }
		public static bool Button(Rect position, string text) { return Pressed(text); }
		public static void DrawTexture(Rect position, Texture image) { }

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
		public static GUILayoutOption ExpandHeight(bool expand) { return new GUILayoutOption(expand ? 1f : 0f); }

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
		public static bool Toggle(bool value, string text, params GUILayoutOption[] options) { return value; }
		public static string TextField(string text, params GUILayoutOption[] options) { return text; }
		public static void Space(float pixels) { }
		public static void FlexibleSpace() { }
	}

	public sealed class GUIText : Behaviour
	{
		public string text = "";
		public Material material;
		public int fontSize;
		public Vector2 pixelOffset;
		public Color color = Color.white;
	}

	public sealed class GUITexture : Behaviour
	{
		public Texture texture;
		public Color color = Color.white;
		public Rect pixelInset;
	}
}
