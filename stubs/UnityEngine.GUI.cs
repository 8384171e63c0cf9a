// Stand-in for Unity's immediate-mode GUI (GUI.Label, GUI.Button, GUIStyle). Nothing is drawn:
// each call is recorded for the frame, and GUI.Button answers true when a tap that the host
// queued lies in its rect (screen points, origin at the top left as in OnGUI).
using System.Collections.Generic;

namespace UnityEngine
{
    public class GUIStyleState
    {
        public Color textColor = Color.black;
        public Texture2D background;
    }
    public class RectOffset
    {
        public int left, right, top, bottom;
        public RectOffset() { }
        public RectOffset(int left, int right, int top, int bottom) { this.left = left; this.right = right; this.top = top; this.bottom = bottom; }
    }
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }

    public class GUIStyle
    {
        public int fontSize;
        public Font font;
        public bool wordWrap;
        public TextAnchor alignment;
        public FontStyle fontStyle;
        public GUIStyleState normal = new GUIStyleState();
        public RectOffset padding = new RectOffset();
        public GUIStyle() { }
        public GUIStyle(GUIStyle other)
        {
            fontSize = other.fontSize; font = other.font; wordWrap = other.wordWrap; alignment = other.alignment; fontStyle = other.fontStyle;
            normal = new GUIStyleState { textColor = other.normal.textColor, background = other.normal.background };
            padding = new RectOffset(other.padding.left, other.padding.right, other.padding.top, other.padding.bottom);
        }
    }

    public class GUIContent
    {
        public string text;
        public Texture image;
        public GUIContent(string text) { this.text = text; }
        public GUIContent(Texture image) { this.image = image; }
    }

    /// <summary>One thing drawn by OnGUI this frame.</summary>
    public struct GuiDrawn
    {
        public bool isButton;
        public Rect rect;
        public string text;
        public override string ToString()
        {
            return (isButton ? "button " : "label  ") + string.Format("[{0},{1} {2}x{3}] ", (int)rect.x, (int)rect.y, (int)rect.width, (int)rect.height) + text;
        }
    }

    public static class GUI
    {
        internal static readonly List<Vector2> pendingTaps = new List<Vector2>();
        static List<Vector2> taps = new List<Vector2>();
        static List<GuiDrawn> current = new List<GuiDrawn>();
        /// <summary>What was drawn in the last complete OnGUI pass.</summary>
        public static List<GuiDrawn> LastFrame { get; private set; } = new List<GuiDrawn>();
        public static Color color = Color.white;

        /// <summary>Queues a tap at a screen point for the next OnGUI pass.</summary>
        public static void QueueTap(Vector2 point) { pendingTaps.Add(point); }
        internal static void ResetFrame()
        {
            current = new List<GuiDrawn>();
            taps = new List<Vector2>(pendingTaps);
            pendingTaps.Clear();
        }
        internal static void EndFrame()
        {
            LastFrame = current;
            taps.Clear();
        }

        static string Describe(Texture t) { return t == null ? "(no image)" : "image " + (t.assetPath ?? t.name); }

        public static void Label(Rect r, string text) { Label(r, text, null); }
        /// <summary>
        /// The style is ignored and nothing is drawn, unlike Unity. The call is only recorded for
        /// LastFrame.
        /// </summary>
        public static void Label(Rect r, string text, GUIStyle style) { current.Add(new GuiDrawn { rect = r, text = text }); }
        public static void Label(Rect r, Texture image) { Label(r, image, null); }
        public static void Label(Rect r, Texture image, GUIStyle style) { current.Add(new GuiDrawn { rect = r, text = Describe(image) }); }
        public static void Label(Rect r, GUIContent content, GUIStyle style) { current.Add(new GuiDrawn { rect = r, text = content.text ?? Describe(content.image) }); }

        public static bool Button(Rect r, string text) { return Button(r, text, null); }
        public static bool Button(Rect r, string text, GUIStyle style) { return Press(r, text); }
        public static bool Button(Rect r, Texture image) { return Button(r, image, null); }
        public static bool Button(Rect r, Texture image, GUIStyle style) { return Press(r, Describe(image)); }
        public static bool Button(Rect r, GUIContent content, GUIStyle style) { return Press(r, content.text ?? Describe(content.image)); }

        /// <summary>
        /// A queued tap returns true from the first button drawn this pass whose rect holds it and
        /// is used up there, while Unity answers true when the mouse is released over the button.
        /// </summary>
        static bool Press(Rect r, string text)
        {
            current.Add(new GuiDrawn { isButton = true, rect = r, text = text });
            for (int i = 0; i < taps.Count; i++)
                if (r.Contains(taps[i])) { taps.RemoveAt(i); return true; }
            return false;
        }
    }
}
