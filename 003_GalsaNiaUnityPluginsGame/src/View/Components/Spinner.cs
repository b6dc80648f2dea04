/*
 * A sprite that groups a centered content label with a left and a right button into one control.
 * Missing buttons are replaced by text labels showing < and >. Most property setters pass the
 * value on to the content label and to each button that is a Drawable, so the group moves, fades
 * and layers as one; buttons that are not Drawables are never touched. The parts are attached to
 * the spinner only when its Parent is set.
 */
using CatlikeCoding.TextBox;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.GUI.Interaction;
using GalsaNia.UnityPlugins.Game.Util;
using UnityEngine;
using Sprite = GalsaNia.UnityPlugins.Game.GUI.Sprite;

namespace GalsaNia.UnityPlugins.Game.View.Components
{
    class Spinner : Sprite
    {
        private CCFont _font = null;
        private Material _fontMaterial = null;

        private IInteractable _buttonLeft = null;
        private IInteractable _buttonRight = null;
        protected BorderedLabel _content = null;

        public Spinner(string name, CCFont font, Material fontMaterial) : this(name, font, fontMaterial, null, null) { }

        /// <summary>
        /// The constructor sets the sprite's own visibility and pickability through base, and these
        /// stay false because the overridden setters reach only the parts. Init runs last, after
        /// the fields it reads are assigned.
        /// </summary>
        public Spinner(string name, CCFont font, Material fontMaterial, IInteractable buttonLeft, IInteractable buttonRight) : base(name)
        {
            // Defaults
            base.Visible = false;
            base.Pickable = false;

            // Settings
            _font = font;
            _fontMaterial = fontMaterial;

            _buttonLeft = buttonLeft;
            _buttonRight = buttonRight;

            Init();
        }

        public IInteractable ButtonLeft
        {
            get
            {
                return _buttonLeft;
            }
        }

        public IInteractable ButtonRight
        {
            get
            {
                return _buttonRight;
            }
        }

        private void Init()
        {
            // Content
            _content = new BorderedLabel(Name + "/Content", _font, _fontMaterial);
            _content.Pickable = false;

            _content.HAnchor = Drawable.HorizontalAlignment.Center;
            _content.HOrigin = Drawable.HorizontalAlignment.Center;
            _content.VAnchor = Drawable.VerticalAlignment.Center;
            _content.VOrigin = Drawable.VerticalAlignment.Center;

            // Left Button
            if (_buttonLeft == null)
            {
                // Default left button, a plain text label named after the spinner.
                InteractableLabel interactable = new InteractableLabel(Name + "/ButtonLeft", _font, _fontMaterial);
                interactable.Text = "<";
                _buttonLeft = interactable;
            }

            // Anchoring applies only to Drawable buttons; other IInteractable implementations keep
            // their own placement.
            if (_buttonLeft is Drawable)
            {
                Drawable drawable = _buttonLeft as Drawable;
                drawable.HAnchor = Drawable.HorizontalAlignment.Left;
                drawable.HOrigin = Drawable.HorizontalAlignment.Left;

                drawable.VAnchor = Drawable.VerticalAlignment.Center;
                drawable.VOrigin = Drawable.VerticalAlignment.Center;
            }

            // Right Button
            if (_buttonRight == null)
            {
                InteractableLabel interactable = new InteractableLabel(Name + "/ButtonRight", _font, _fontMaterial);
                interactable.Text = ">";
                _buttonRight = interactable;
            }

            if (_buttonRight is Drawable)
            {
                Drawable drawable = _buttonRight as Drawable;
                drawable.HAnchor = Drawable.HorizontalAlignment.Right;
                drawable.HOrigin = Drawable.HorizontalAlignment.Right;

                drawable.VAnchor = Drawable.VerticalAlignment.Center;
                drawable.VOrigin = Drawable.VerticalAlignment.Center;
            }
        }

        public string Text
        {
            get
            {
                return _content.Text;
            }
            set
            {
                _content.Text = value;
            }
        }

        public int FontSize
        {
            get
            {
                return _content.FontSize;
            }
            set
            {
                _content.FontSize = value;
                // Only InteractableLabel buttons, such as the default < and > labels, follow the
                // font size.
                if (_buttonLeft is InteractableLabel)
                    ((InteractableLabel)_buttonLeft).FontSize = value;

                if (_buttonRight is InteractableLabel)
                    ((InteractableLabel)_buttonRight).FontSize = value;
            }
        }

        public override AbstractGuiElement Parent
        {
            set
            {
                // The parts are re-parented to the spinner every time its parent changes.
                base.Parent = value;
                _content.Parent = this;

                if (_buttonLeft is Drawable)
                    ((Drawable)_buttonLeft).Parent = this;

                if (_buttonRight is Drawable)
                    ((Drawable)_buttonRight).Parent = this;
            }
        }

        public override int Layer
        {
            set
            {
                base.Layer = value;
                _content.Layer = value;

                if (_buttonLeft is Drawable)
                    ((Drawable)_buttonLeft).Layer = value;

                if (_buttonRight is Drawable)
                    ((Drawable)_buttonRight).Layer = value;
            }
        }

        public override bool Visible
        {
            set
            {
                // The spinner's own sprite, which the constructor hid, is not changed, so only the
                // label and the buttons appear.
                _content.Visible = value;

                if (_buttonLeft is Drawable)
                    ((Drawable)_buttonLeft).Visible = value;

                if (_buttonRight is Drawable)
                    ((Drawable)_buttonRight).Visible = value;
            }
        }

        public override bool Pickable
        {
            set
            {
                // The content label stays non-pickable; only the buttons receive the value.
                if (_buttonLeft is Drawable)
                    ((Drawable)_buttonLeft).Pickable = value;

                if (_buttonRight is Drawable)
                    ((Drawable)_buttonRight).Pickable = value;

            }
        }

        public override int ZDepth
        {
            set
            {
                base.ZDepth = value;
                // The parts sit one ZDepth below the spinner. Example: ZDepth 10 puts the label
                // and both buttons at 9.
                _content.ZDepth = value - 1;

                if (_buttonLeft is Drawable)
                    ((Drawable)_buttonLeft).ZDepth = value - 1;

                if (_buttonRight is Drawable)
                    ((Drawable)_buttonRight).ZDepth = value - 1;
            }
        }

        protected override void DestroyResouces()
        {
            // The buttons are destroyed here too when they are Drawable.
            base.DestroyResouces();
            if (_buttonLeft is Drawable)
                ((Drawable)_buttonLeft).Destroy();
            // The button fields are cleared after destruction, so the type checks in later setters
            // skip them.
            _buttonLeft = null;
            if (_buttonRight is Drawable)
                ((Drawable)_buttonRight).Destroy();
            _buttonRight = null;
        }

        public float Alpha
        {
            get
            {
                // Reads only the label's alpha; the setter changes each part's alpha and keeps its
                // own RGB.
                return _content.Color.a;
            }
            set
            {
                _content.Color = ColorUtil.ChangeAlpha(_content.Color, value);
                if (_buttonLeft is Drawable)
                    ((Drawable)_buttonLeft).Color = ColorUtil.ChangeAlpha(((Drawable)_buttonLeft).Color, value);

                if (_buttonRight is Drawable)
                    ((Drawable)_buttonRight).Color = ColorUtil.ChangeAlpha(((Drawable)_buttonRight).Color, value);
            }
        }

        public float Spacing
        {
            get
            {
                return _content.Spacing;
            }
            set
            {
                // Spacing applies to the content label only.
                _content.Spacing = value;
            }
        }
    }
}
