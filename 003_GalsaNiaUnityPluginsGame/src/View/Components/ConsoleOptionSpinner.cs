/*
 * An option spinner that can be picked during navigation and tints its content label by pick
 * state. OnPick moves between NORMAL and PICKED and uses the state's ordinal as the index into
 * Colors.
 */
using CatlikeCoding.TextBox;
using GalsaNia.UnityPlugins.Game.GUI.Interaction;
using System.Collections.Generic;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.View.Components
{
    class ConsoleOptionSpinner : OptionSpinner, IInteractable, IPickable, ISelectable
    {
        /// <summary>
        /// The ordinals 0, 1 and 2 double as indexes into Colors.
        /// </summary>
        public enum State : int { NORMAL = 0, PICKED, SELECTED }

        State _state = State.NORMAL;
        private Color[] _colors = null;
        private bool _showTooltip;

        public ConsoleOptionSpinner(string name, CCFont font, UnityEngine.Material fontMaterial, IInteractable buttonLeft, IInteractable buttonRight, List<OptionSpinner.Option> options) :
            base(name, font, fontMaterial, buttonLeft, buttonRight, options)
        {
            ShowTooltip = true;
        }

        public Color[] Colors
        {
            get
            {
                return _colors;
            }
            set
            {
                _colors = value;
            }
        }

        public bool IsClickable()
        {
            return true;
        }

        public bool IsPickable()
        {
            // Only the SELECTED state refuses picking.
            return _state == State.NORMAL || _state == State.PICKED;
        }

        public void OnPick(bool picked)
        {
            if (picked && _state != State.PICKED)
                _state = State.PICKED;
            else if (!picked && _state != State.NORMAL)
                _state = State.NORMAL;

            // Colors must be assigned before the first OnPick call. Example: with two colors,
            // NORMAL uses index 0 and PICKED index 1; a state past the array's end leaves the
            // color unchanged.
            if (_colors.Length > (int)_state)
                _content.Color = _colors[(int)_state];
        }

        public bool ShowTooltip
        {
            get => _showTooltip;
            set => _showTooltip = value;
        }

        public void OnSelect(bool selected)
        {
        }
    }
}
