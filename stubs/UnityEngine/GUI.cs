// Stand-in for the Unity engine's immediate-mode GUI (GUI, GUIStyle, Texture, Texture2D): it draws
// nothing; it records each control for the host and answers a button the host's tap falls in.
using System.Globalization;

namespace UnityEngine
{
	public class GUIStyle
	{
		public string name;
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public static class GUI
	{
		public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;

		public static void Box(Rect position, string text, GUIStyle style)
		{
			Record("box", style?.name, text, position);
		}

		/// <summary>True when the frame's tap, mapped back through matrix, falls inside; the tap is then used up.</summary>
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Record("button", style?.name, text, position);
			if (Engine.tap is Vector3 tap && position.Contains(matrix.FromScreen(tap)))
			{
				Engine.tap = null;
				return true;
			}
			return false;
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			Record("texture", image?.name, "", position);
		}

		static void Record(string kind, string style, string text, Rect position)
		{
			Engine.Controls.Add(string.Format(CultureInfo.InvariantCulture, "{0} {1} \"{2}\" {3}",
				kind, style ?? "-", text, matrix.ToScreen(position)));
		}
	}
}
