/*
 * A vertical debug menu that can be driven by keyboard or controller. OptionsCollection holds
 * plain header entries and entries bound to an action, and tracks one selected index. The arrows
 * or controller buttons 2 and 3 move the selection, and Return or button 0 activates it.
 * PrintContent draws every entry, tinting the selected one. Headers can be selected too, but
 * activating one does nothing.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.DebugView
{
    public class OptionsCollection
    {
        private int _currentIndex;
        private List<DebugOption> _options;

        public OptionsCollection()
        {
            _currentIndex = 0;
            _options = new List<DebugOption>();
        }

        public void AddHeader(string text)
        {
            _options.Add(new DebugOption(text));
        }

        public void AddOption(string text, System.Action action)
        {
            _options.Add(new SelectableDebugOption(text, action));
        }

        public void Update()
        {
            // Both moves wrap around. Adding Count - 1 instead of subtracting 1 keeps the operand
            // non-negative, e.g. with 4 entries, index 0 moves up to (0 + 3) % 4 = 3.
            if (Input.GetKeyDown(KeyCode.DownArrow) || Input.GetKeyDown(KeyCode.JoystickButton2))
                _currentIndex = (_currentIndex + 1) % _options.Count;
            if (Input.GetKeyDown(KeyCode.UpArrow) || Input.GetKeyDown(KeyCode.JoystickButton3))
                _currentIndex = (_currentIndex + _options.Count - 1) % _options.Count;

            if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.JoystickButton0))
                _options[_currentIndex].Activate();
        }

        public void PrintContent()
        {
            GUILayout.BeginVertical();
            for (int i = 0; i < _options.Count; i++)
                _options[i].Print(_currentIndex == i);
            GUILayout.EndVertical();
        }


        internal void Clear()
        {
            _options.Clear();
            _currentIndex = 0;
        }
    }

    public class DebugOption
    {
        protected string _text;

        /// <summary>
        /// Holds the saved GUI.contentColor while a selected entry is drawn; null means there is
        /// nothing to restore.
        /// </summary>
        private Color? previousColor = null;

        public DebugOption(string text)
        {
            _text = text;
        }

        public virtual void Print(bool selected)
        {
            if (selected)
                SetBackgroundColor(Color.green);

             GUILayout.Label(_text);

            if (selected)
                RestoreBackgroundColor();
        }

        public virtual void Activate()
        { }

        protected void SetBackgroundColor(Color color)
        {
            // Tints GUI.contentColor, the content such as text, and saves the old colour so
            // RestoreBackgroundColor can put it back.
            previousColor = UnityEngine.GUI.contentColor;
            UnityEngine.GUI.contentColor = color;
        }

        protected void RestoreBackgroundColor()
        {
            if (previousColor != null)
            {
                UnityEngine.GUI.contentColor = previousColor.Value;
                previousColor = null;
            }
        }
    }

    public class SelectableDebugOption : DebugOption
    {
        protected System.Action _action;

        public SelectableDebugOption(string text, System.Action action)
            : base(text)
        {
            _action = action;
        }

        public override void Print(bool selected)
        {
            if (selected)
                SetBackgroundColor(Color.yellow);

            // A mouse click on the button runs the action during the GUI pass, independently of
            // keyboard or controller activation through Activate.
            if (GUILayout.Button(_text))
                _action.Invoke();

            if (selected)
                RestoreBackgroundColor();
        }

        public override void Activate()
        {
            _action.Invoke();
        }
    }
}
