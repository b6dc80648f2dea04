using GalsaNia.UnityPlugins.Game.Util;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.GUI
{
    /// <summary>
    /// Extends a label by adding a border.
    /// </summary>
    internal class BorderedLabel : Label
    {
        /// <summary>
        /// Color of the border.
        /// </summary>
        private Color _borderColor = Color.black;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name">Name of the component.</param>
        /// <param name="font">Font used.</param>
        /// <param name="material">Material used.</param>
        public BorderedLabel(string name, CatlikeCoding.TextBox.CCFont font, Material material)
            : base(name, font, material)
        {
        }

        public override Color Color
        {
            set
            {
                // The border alpha follows the text alpha while its RGB stays the same.
                base.Color = value;
                BorderColor = ColorUtil.ChangeAlpha(BorderColor, Color.a);
            }
        }

        /// <summary>
        /// Gets or sets the border color.
        /// </summary>
        public Color BorderColor
        {
            get
            {
                return _borderColor;
            }
            set
            {
                _borderColor = value;
                // Writes straight into the label's own material copy, so the border is per label.
                _material.SetColor("_OutlineColor", value);
            }
        }
    }
}
