// Stand-in for the engine's immediate GUI and text (GUI, GUIStyle, Font, TextMesh): values kept; OnGUI is never called here, so nothing is drawn or clicked.
using System;

namespace UnityEngine
{
    public enum TextAnchor
    {
        UpperLeft = 0,
        MiddleCenter = 4,
    }

    public sealed class GUIContent
    {
        public GUIContent(string text) { this.text = text; }
        public string text { get; set; }
    }

    public sealed class GUIStyleState
    {
        public Color textColor { get; set; } = Color.black;
    }

    public sealed class GUIStyle
    {
        public GUIStyle() { }
        /// <summary>
        /// Copies only font size, alignment, stretchHeight and the normal text colour; Unity's copy
        /// constructor copies every setting of the other style.
        /// </summary>
        public GUIStyle(GUIStyle other)
        {
            fontSize = other.fontSize;
            alignment = other.alignment;
            stretchHeight = other.stretchHeight;
            normal.textColor = other.normal.textColor;
        }

        public int fontSize { get; set; }
        public TextAnchor alignment { get; set; }
        public bool stretchHeight { get; set; }
        public GUIStyleState normal { get; } = new GUIStyleState();

        // a plain estimate: each character half a line high wide, lines 1.2 font sizes apart
        public Vector2 CalcSize(GUIContent content)
        {
            string text = content != null && content.text != null ? content.text : "";
            string[] lines = text.Split('\n');
            int widest = 0;
            foreach (string l in lines) widest = Math.Max(widest, l.Length);
            float size = fontSize > 0 ? fontSize : 13;
            return new Vector2(widest * size * 0.5f, lines.Length * size * 1.2f);
        }
    }

    public sealed class GUISkin
    {
        public GUIStyle button { get; } = new GUIStyle();
        public GUIStyle textField { get; } = new GUIStyle();
        public GUIStyle label { get; } = new GUIStyle();
    }

    public static class GUI
    {
        public delegate void WindowFunction(int id);

        public static GUISkin skin { get; set; } = new GUISkin();

        /// <summary>
        /// Returns clientRect unchanged and never calls func, so no window content runs; Unity
        /// calls the window function and returns the rectangle after any drag.
        /// </summary>
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text) { return clientRect; }
        public static void DragWindow(Rect position) { }
        public static bool Button(Rect position, string text) { return false; }
        public static bool RepeatButton(Rect position, string text) { return false; }
        public static void Label(Rect position, string text) { }
        public static void Label(Rect position, string text, GUIStyle style) { }
        /// <summary>
        /// Returns text unchanged; Unity returns the string after the user's edits.
        /// </summary>
        public static string TextField(Rect position, string text) { return text; }
        public static string TextField(Rect position, string text, GUIStyle style) { return text; }
        public static void DrawTexture(Rect position, Texture image) { }
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect) { return scrollPosition; }
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, bool alwaysShowHorizontal, bool alwaysShowVertical) { return scrollPosition; }
        public static void EndScrollView() { }
        public static void SetNextControlName(string name) { }
        public static void FocusControl(string name) { }
    }

    public sealed class Font : Object
    {
        public void RequestCharactersInTexture(string characters, int size) { }
    }

    public sealed class TextMesh : Component
    {
        public string text { get; set; }
        public int fontSize { get; set; }
        public float characterSize { get; set; } = 1f;
        public Color color { get; set; } = Color.white;
        public TextAnchor anchor { get; set; }
        public TextAlignment alignment { get; set; }
    }

    public enum TextAlignment
    {
        Left = 0,
        Center = 1,
        Right = 2,
    }
}
