// Stand-in for the Unity engine: immediate-mode GUI. Nothing is painted: each call is recorded
// for the host, and a click given for the frame makes the first button under it return true.
namespace UnityEngine
{
	public sealed class GUIStyleState
	{
		public Color textColor { get; set; }
	}

	public sealed class GUIStyle
	{
		internal int index = -1;
		public int fontSize { get; set; }
		public GUIStyleState normal { get; set; } = new GUIStyleState();
	}

	public sealed class GUISkin : Object
	{
		public GUIStyle[] customStyles { get; set; }
	}

	public static class GUI
	{
		public static void Box(Rect position, string text, GUIStyle style) { Player.Draw("Box", text, style, position); }

		public static bool Button(Rect position, string text, GUIStyle style) { return Player.Draw("Button", text, style, position); }

		public static void Label(Rect position, string text, GUIStyle style) { Player.Draw("Label", text, style, position); }

		public static void DrawTexture(Rect position, Texture image) { Player.Draw("Texture", image == null ? null : image.name, null, position); }
	}

	// Layout is not worked out: a control is recorded with its area's rect.
	public static class GUILayout
	{
		public static void BeginArea(Rect screenRect) { Player.area = screenRect; }
		public static void EndArea() { }
		public static void BeginVertical() { }
		public static void EndVertical() { }
		public static void BeginHorizontal() { }
		public static void EndHorizontal() { }
		public static void Label(string text, GUIStyle style) { Player.Draw("Label", text, style, Player.area); }
	}
}
