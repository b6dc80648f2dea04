using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.GUI.Properties
{
    /// <summary>
    /// Properties of a <see cref="BorderedLabel"/>
    /// </summary>
    internal class BorderedLabelProperties : LabelProperties
    {
        /// <summary>
        /// Shortcut for access to the bordered label.
        /// </summary>
        public BorderedLabel BorderedLabel
        {
            get
            {
                return Target as BorderedLabel;
            }
        }
        
        public Color BorderColor = Color.black;

        protected override void OnPull()
        {
            base.OnPull();
            // Target has to be a BorderedLabel here; a plain Label yields null.
            BorderColor = BorderedLabel.BorderColor;
        }

        protected override void OnPush()
        {
            base.OnPush();
            // Set after base.OnPush so that the color assignment, which rewrites the border alpha,
            // cannot overwrite it.
            BorderedLabel.BorderColor = BorderColor;
        }
    }
}
