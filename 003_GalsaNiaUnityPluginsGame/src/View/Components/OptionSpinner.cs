/*
 * A spinner that steps through a fixed list of value-and-text options and shows the current
 * option's text in the content label. _current holds the selected index. Every select method ends
 * in SelectOption(int), which refreshes Text, and lookups by value compare each option's value
 * with Equals.
 */
using CatlikeCoding.TextBox;
using GalsaNia.UnityPlugins.Game.GUI.Interaction;
using System;
using System.Collections.Generic;


namespace GalsaNia.UnityPlugins.Game.View.Components
{
    class OptionSpinner : Spinner
    {
        private List<Option> _options = null;
        private int _current = -1;

        public OptionSpinner(string name, CCFont font, UnityEngine.Material fontMaterial, IInteractable buttonLeft, IInteractable buttonRight, List<Option> options) :
            base(name, font, fontMaterial, buttonLeft, buttonRight)
        {
            _options = options;
            _current = 0;
        }


        /// <summary>
        /// Selects the first option whose value equals the argument; with no match, the selection
        /// and the text stay unchanged.
        /// </summary>
        public void SelectOption(Object value)
        {
            for (int i = 0; i < _options.Count; i++)
            {
                if (_options[i].value.Equals(value))
                {
                    SelectOption(i);
                    return;
                }
            }
        }

        public void SelectOption(int index)
        {
            // An out-of-range index keeps the current selection but still refreshes Text; an empty
            // list shows MISSING.
            if (index >= 0 && index < _options.Count)
                _current = index;

            if (_options.Count > _current)
                Text = _options[_current].text;
            else
                Text = "MISSING";
        }

        public void SelectNextOption()
        {
            // Wraps forward: with 3 options, index 2 moves to 0.
            SelectOption((_current + 1) % _options.Count);
        }

        public void SelectPreviousOption()
        {
            // Wraps backward: index 0 moves to the last option.
            _current--;
            if (_current < 0)
                _current = _options.Count - 1;
            SelectOption(_current);
        }

        public int Selected
        {
            get
            {
                return _current;
            }
        }

        public Object SelectedValue
        {
            get
            {
                return _options[_current].value;
            }
        }

        /// <summary>
        /// Changes only the stored text; the shown Text changes at the next SelectOption call.
        /// </summary>
        internal void SetOptionText(Object value, string text)
        {
            Option option = _options.Find(
                (Option o) =>
                {
                    return o.value.Equals(value);
                }
            );
            option.SetText(text);
        }

        public class Option
        {
            public readonly Object value;
            public String text;
            public Option(Object value, String text)
            {
                this.value = value;
                this.text = text;
            }

            /// <summary>
            /// An option made from a value alone shows the text Empty.
            /// </summary>
            public Option(Object value) : this(value, "Empty") { }

            internal void SetText(string text)
            {
                this.text = text;
            }
        }
    }
}
