// Stand-in for Unity's engine: the immediate-mode GUI. It draws nothing; it records what the
// current pass draws, and a button is pressed when the pending click lies inside its rect.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class GUI
	{
		/// <summary>
		/// One thing drawn: Label, Box, Button or RepeatButton, its rect, and its text or texture name.
		/// </summary>
		public record Drawn (string Kind, Rect Rect, string Text);

		/// <summary>
		/// What the current pass drew. The engine's part clears it before each OnGUI pass.
		/// </summary>
		public static List<Drawn> Pass = new List<Drawn>();

		/// <summary>
		/// The pending click point, used up by the first button that holds it.
		/// </summary>
		public static (float x, float y)? Click;

		public static GUISkin skin;
		public static Color color;

		public static void Label (Rect position, string text) { Pass.Add(new Drawn("Label", position, text)); }
		public static void Label (Rect position, Texture image) { Pass.Add(new Drawn("Label", position, image?.name)); }
		public static void Box (Rect position, string text) { Pass.Add(new Drawn("Box", position, text)); }
		public static bool Button (Rect position, string text) { return Press("Button", position, text); }
		public static bool Button (Rect position, Texture image) { return Press("Button", position, image?.name); }
		public static bool RepeatButton (Rect position, string text) { return Press("RepeatButton", position, text); }

		static bool Press (string Kind, Rect position, string Text)
		{
			Pass.Add(new Drawn(Kind, position, Text));
			if(Click == null) return false;
			float X = Click.Value.x, Y = Click.Value.y;
			if(X < position.x || X >= position.x+position.width || Y < position.y || Y >= position.y+position.height) return false;
			Click = null;
			return true;
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x; this.y = y; this.width = width; this.height = height;
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a)
		{
			this.r = r; this.g = g; this.b = b; this.a = a;
		}

		public static Color black { get { return new Color(0, 0, 0, 1); } }
		public static Color yellow { get { return new Color(1, 0.92f, 0.016f, 1); } }
		public static Color white { get { return new Color(1, 1, 1, 1); } }
		public static Color green { get { return new Color(0, 1, 0, 1); } }
		public static Color red { get { return new Color(1, 0, 0, 1); } }
	}

	public static class Screen
	{
		public static int width, height;
	}
}
