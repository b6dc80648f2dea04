// Stand-in for the engine's immediate-mode GUI (UnityEngine: GUI, GUILayout, GUIStyle), written for
// this project. Nothing is drawn. GUI controls placed in a rectangle (in a scroll view: relative to
// it) react to the host's mouse (a press of the left button inside the rectangle clicks). GUILayout
// places its controls from the area (BeginArea) or the screen's top left: each is one line (20 px)
// high, down a vertical group and side by side in a horizontal one; Width/MinWidth give its width,
// otherwise it takes a vertical group's width or the rest of a horizontal group's; a layout scroll
// view places what lies in it relative to itself, moved by the scroll position. Its buttons are
// clicked as GUI's are; a text field clicked takes the keyboard and then the characters typed
// (Input.inputString, '\b' deleting the last).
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
        internal static Vector2 origin;
        private static readonly Stack<Vector2> _origins = new Stack<Vector2>();

        /// <summary>Each OnGUI starts at the screen's origin.</summary>
        internal static void BeginOnGUI()
        {
            origin = Vector2.zero;
            _origins.Clear();
            GUILayout.BeginOnGUI();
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
        private const float LineHeight = 20f;

        /// <summary>A group's top left and width, and how far its controls reach (vertical: down,
        /// horizontal: across; height: its tallest control).</summary>
        private sealed class Group
        {
            internal bool horizontal;
            internal float x, y, width, used, height;
        }

        private static readonly Stack<Group> _groups = new Stack<Group>();
        /// <summary>The text field that has the keyboard, by its place on the screen.</summary>
        private static Rect? _focus;

        internal static void BeginOnGUI()
        {
            _groups.Clear();
            _groups.Push(new Group { width = Screen.width });
        }

        /// <summary>The place of the next control or group in the current group, width from the options.</summary>
        private static Rect Next(GUILayoutOption[] options)
        {
            Group g = _groups.Peek();
            float width = g.horizontal ? g.width - g.used : g.width;
            foreach (GUILayoutOption o in options) width = o.value;
            return g.horizontal ? new Rect(g.x + g.used, g.y, width, LineHeight) : new Rect(g.x, g.y + g.used, width, LineHeight);
        }

        /// <summary>Moves the current group on past a control or group of that place.</summary>
        private static void Advance(Rect place)
        {
            Group g = _groups.Peek();
            if (g.horizontal) g.used += place.width; else g.used += place.height;
            g.height = Math.Max(g.height, place.height);
        }

        private static Rect Place(GUILayoutOption[] options)
        {
            Rect place = Next(options);
            Advance(place);
            return place;
        }

        private static void Begin(bool horizontal, GUILayoutOption[] options)
        {
            Rect place = Next(options);
            _groups.Push(new Group { horizontal = horizontal, x = place.x, y = place.y, width = place.width });
        }

        private static void End()
        {
            Group g = _groups.Pop();
            Advance(new Rect(g.x, g.y, g.width, g.horizontal ? g.height : g.used));
        }

        public static GUILayoutOption Width(float width) { return new GUILayoutOption("width", width); }
        public static GUILayoutOption MinWidth(float minWidth) { return new GUILayoutOption("minWidth", minWidth); }

        public static void Label(string text, params GUILayoutOption[] options) { Place(options); }
        public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { Place(options); }
        public static bool Button(string text, params GUILayoutOption[] options) { return GUI.Clicked(Place(options)); }
        public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options) { return GUI.Clicked(Place(options)); }

        public static string TextField(string text, params GUILayoutOption[] options)
        {
            Rect place = Place(options);
            Rect onScreen = new Rect(place.x + GUI.origin.x, place.y + GUI.origin.y, place.width, place.height);
            if (GUI.Clicked(place)) _focus = onScreen;
            if (_focus != onScreen) return text;
            foreach (char c in Input.inputString)
                text = c != '\b' ? text + c : text.Length > 0 ? text.Substring(0, text.Length - 1) : text;
            return text;
        }

        public static void FlexibleSpace() { }
        public static void BeginArea(Rect screenRect) { _groups.Push(new Group { x = screenRect.x, y = screenRect.y, width = screenRect.width }); }
        public static void EndArea() { _groups.Pop(); }
        public static void BeginHorizontal(params GUILayoutOption[] options) { Begin(true, options); }
        public static void BeginHorizontal(GUIStyle style, params GUILayoutOption[] options) { Begin(true, options); }
        public static void EndHorizontal() { End(); }
        public static void BeginVertical(params GUILayoutOption[] options) { Begin(false, options); }
        public static void BeginVertical(GUIStyle style, params GUILayoutOption[] options) { Begin(false, options); }
        public static void EndVertical() { End(); }

        /// <summary>What lies in the view is placed from its top left, moved by the scroll position.</summary>
        public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options)
        {
            Rect place = Next(options);
            GUI.BeginScrollView(place, scrollPosition, place);
            _groups.Push(new Group { width = place.width });
            return scrollPosition;
        }

        public static void EndScrollView()
        {
            GUI.EndScrollView();
            End();
        }
    }
}
