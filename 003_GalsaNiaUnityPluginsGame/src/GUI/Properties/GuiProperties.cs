using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.GUI.Properties
{
    /// <summary>
    /// Base for property sets that are applied to drawables.
    /// </summary>
    public abstract class GuiProperties : ScriptableObject, IGuiProperties
    {
        /// <summary>
        /// All Targets to apply the properties to.
        /// Apply with <see cref="Push"/>.
        /// </summary>
        private List<Drawable> _targets = new List<Drawable>();

        /// <summary>
        /// Last Target that was pushed.
        /// </summary>
        private Drawable _target = null;

        /// <summary>
        /// Vertical origin of this drawable.
        /// </summary>
        public Drawable.VerticalAlignment VerticalOrigin;

        /// <summary>
        /// Horizontal origin of this Drawable.
        /// </summary>
        public Drawable.HorizontalAlignment HorizontalOrigin;

        /// <summary>
        /// Vertical anchor for positioning.
        /// </summary>
        public Drawable.VerticalAlignment VerticalAnchor;

        /// <summary>
        /// Horizontal anchor for positioning
        /// </summary>
        public Drawable.HorizontalAlignment HorizontalAnchor;

        /// <summary>
        /// Horizontal position,
        /// </summary>
        public int X = 0;

        /// <summary>
        /// Vertical position,
        /// </summary>
        public int Y = 0;

        /// <summary>
        /// depth of the drawable:
        /// useful to create an overlay of widgets, e.g. for dialog boxs
        /// </summary>
        public int ZDepth = 0;

        /// <summary>
        /// Drawable is visible (and pickable, check <see cref="Drawable.Pickable"/>)
        /// </summary>
        public bool Visible;

        /// <summary>
        /// Pickable
        /// </summary>
        public bool Pickable;

        /// <summary>
        /// Only safe to access after push has been called.
        /// </summary>
        public bool ClippingSafe = false;

        /// <summary>
        /// Gets or sets a target to use GuiProperties.
        /// </summary>
        public Drawable Target
        {
            get
            {
                return _target;
            }

            set
            {
                // Removing first and then adding means a target is listed once and moves to the
                // end.
                if (_targets.Contains(value))
                    _targets.Remove(value);

                _targets.Add(value);
                // Links back so the drawable knows its property set; _target is not changed here.
                value.Properties = this;
            }
        }

        /// <summary>
        /// Push properties to all registered targets.
        /// </summary>
        public void Push()
        {
            foreach (Drawable drawable in _targets)
            {
                // Change notifications stay off while the fields are copied and are turned back on
                // after OnPush.
                drawable.UpdatePropertiesOnChange = false;

                drawable.X = X;
                drawable.Y = Y;
                drawable.VOrigin = VerticalOrigin;
                drawable.HOrigin = HorizontalOrigin;
                drawable.VAnchor = VerticalAnchor;
                drawable.HAnchor = HorizontalAnchor;
                drawable.ZDepth = ZDepth;
                drawable.Visible = Visible;
                drawable.Pickable = Pickable;
                drawable.IsClippingSafe = ClippingSafe;

                // OnPush subclasses read Target, so it has to point at the current drawable first.
                _target = drawable;
                OnPush();
                drawable.UpdatePropertiesOnChange = true;
            }
        }

        /// <summary>
        /// Called after setting ob the following values.
        /// </summary>
        protected abstract void OnPush();

        /// <summary>
        /// Pull properties from first target.
        /// Disable OnChange properties sender.
        /// </summary>
        public void Pull()
        {
            // First() throws when there are no targets; only the first one is read.
            Drawable drawable = _targets.First();

            X = drawable.X;
            Y = drawable.Y;
            VerticalAnchor = drawable.VAnchor;
            HorizontalAnchor = drawable.HAnchor;
            VerticalOrigin = drawable.VOrigin;
            HorizontalOrigin = drawable.HOrigin;
            ZDepth = drawable.ZDepth;
            Visible = drawable.Visible;
            Pickable = drawable.Pickable;
            ClippingSafe = drawable.IsClippingSafe;

            _target = drawable;
            OnPull();
        }

        /// <summary>
        /// Called after pulling the common values to pull type specific values.
        /// </summary>
        protected abstract void OnPull();
    }
}
