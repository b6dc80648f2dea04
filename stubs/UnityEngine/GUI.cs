// Stand-in for the engine's immediate-mode GUI (UnityEngine: GUI, GUILayout, GUIStyle), written for
// this project. Nothing is drawn. GUI controls placed in a rectangle (in a scroll view: relative to
// it) react to the host's mouse (a press of the left button inside the rectangle clicks); layout
// controls have no place and so are never clicked.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum FontStyle { Normal = 0, Bold = 1, Italic = 2, BoldAndItalic = 3 }

    public enum TextAnchor
    {
        UpperLeft = 0, UpperCenter = 1, UpperRight = 2, MiddleLeft = 3, MiddleCenter = 4, MiddleRight = 5,
        LowerLeft = 6, LowerCenter = 7, LowerRight = 8
    }

    public class GUIStyleState
    {
        public Texture2D background { get; set; }
        public Color textColor { get; set; } = Color.black;
    }

    public class GUIStyle
    {
        public GUIStyleState normal { get; set; } = new GUIStyleState();
        public TextAnchor alignment { get; set; }
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
    }

    public sealed class GUILayoutOption
    {
        internal readonly string kind;
        internal readonly float value;

        internal GUILayoutOption(string kind, float value) { this.kind = kind; this.value = value; }
    }

    public static class GUI
    {
        public static Color backgroundColor { get; set; } = Color.white;
        public static Color contentColor { get; set; } = Color.white;

        /// <summary>Where the scroll views the controls lie in put their origin.</summary>
        private static Vector2 origin;
        private static readonly Stack<Vector2> _origins = new Stack<Vector2>();

        /// <summary>Each OnGUI starts at the screen's origin.</summary>
        internal static void BeginOnGUI()
        {
            origin = Vector2.zero;
            _origins.Clear();
        }

        /// <summary>True when the left mouse button went down this frame inside the rectangle (GUI
        /// coordinates: origin top left).</summary>
        internal static bool Clicked(Rect position)
        {
            if (!Input.GetMouseButtonDown(0)) return false;
            Vector3 m = Input.mousePosition;
            return position.Contains(new Vector2(m.x - origin.x, Screen.height - m.y - origin.y));
        }

        public static void Label(Rect position, string text) { }
        public static void Label(Rect position, string text, GUIStyle style) { }
        public static void Box(Rect position, string text) { }
        public static void Box(Rect position, string text, GUIStyle style) { }
        public static bool Button(Rect position, string text) { return Clicked(position); }
        public static bool Button(Rect position, string text, GUIStyle style) { return Clicked(position); }
        public static bool Toggle(Rect position, bool value, string text) { return Clicked(position) ? !value : value; }
        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue) { return value; }
        /// <summary>Controls up to EndScrollView are placed relative to the view's position, moved by the scroll position.</summary>
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
        {
            _origins.Push(origin);
            origin = new Vector2(origin.x + position.x - scrollPosition.x, origin.y + position.y - scrollPosition.y);
            return scrollPosition;
        }

        public static void EndScrollView() { origin = _origins.Pop(); }
    }

    public static class GUILayout
    {
        public static GUILayoutOption Width(float width) { return new GUILayoutOption("width", width); }
        public static GUILayoutOption MinWidth(float minWidth) { return new GUILayoutOption("minWidth", minWidth); }

        public static void Label(string text, params GUILayoutOption[] options) { }
        public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { }
        public static bool Button(string text, params GUILayoutOption[] options) { return false; }
        public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options) { return false; }
        public static string TextField(string text, params GUILayoutOption[] options) { return text; }
        public static void FlexibleSpace() { }
        public static void BeginArea(Rect screenRect) { }
        public static void EndArea() { }
        public static void BeginHorizontal(params GUILayoutOption[] options) { }
        public static void BeginHorizontal(GUIStyle style, params GUILayoutOption[] options) { }
        public static void EndHorizontal() { }
        public static void BeginVertical(params GUILayoutOption[] options) { }
        public static void BeginVertical(GUIStyle style, params GUILayoutOption[] options) { }
        public static void EndVertical() { }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) { return scrollPosition; }
        public static void EndScrollView() { }
    }
}
