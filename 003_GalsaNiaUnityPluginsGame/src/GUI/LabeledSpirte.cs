using CatlikeCoding.TextBox;
using GalsaNia.UnityPlugins.Game.Util;

namespace GalsaNia.UnityPlugins.Game.GUI
{
    /// <summary>
    /// Sprite with label overlaying.
    /// </summary>
    internal class LabeledSpirte : Sprite
    {
        /// <summary>
        /// label over sprite.
        /// </summary>
        private BorderedLabel _label = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name">Name of the sprite.</param>
        /// <param name="font">Font.</param>
        /// <param name="mat">Material.</param>
        public LabeledSpirte(string name, CCFont font, UnityEngine.Material mat) : base(name)
        {
            InitLabel(font, mat);
        }

        private void InitLabel(CCFont font, UnityEngine.Material mat)
        {
            _label = new BorderedLabel(Name + "/Label", font, mat);
            // The label is centered on the sprite both ways, with its origin at its own center.
            _label.FontSize = 20;
            _label.VAnchor = VerticalAlignment.Center;
            _label.VOrigin = VerticalAlignment.Center;
            _label.HAnchor = HorizontalAlignment.Center;
            _label.HOrigin = HorizontalAlignment.Center;

            // Parenting makes the label follow the sprite's layout.
            _label.Parent = this;
        }

        /// <summary>
        /// Gets the text.
        /// </summary>
        public string Text
        {
            get { return _label.Text; }
            set { _label.Text = value; }
        }

        /// <summary>
        /// Set alpha but keep color.
        /// </summary>
        public virtual float Alpha
        {
            set
            {
                // Sprite and label alpha are changed separately, each keeping its own RGB.
                Color = ColorUtil.ChangeAlpha(Color, value);
                _label.Color = ColorUtil.ChangeAlpha(_label.Color, value);
            }
        }

        /// <summary>
        /// Gets or sets the render layer.
        /// </summary>
        public override int Layer
        {
            get
            {
                return base.Layer;
            }

            set
            {
                base.Layer = value;
                _label.Layer = value;
            }
        }

        /// <summary>
        /// Sets whether the sprite is visible
        /// </summary>
        public override bool Visible
        {
            set
            {
                base.Visible = value;
                _label.Visible = value;
            }
        }

        /// <summary>
        /// Sets wheter the sprite is pickable.
        /// </summary>
        public override bool Pickable
        {
            set
            {
                base.Pickable = value;
                _label.Pickable = value;
            }
        }

        /// <summary>
        /// Set the z-depth.
        /// </summary>
        public override int ZDepth
        {
            set
            {
                base.ZDepth = value;
                // Depth one below the sprite; this order is what puts the label over the sprite.
                _label.ZDepth = value - 1;
            }
        }

        /// <summary>
        /// Gets or sets the text color.
        /// </summary>
        public UnityEngine.Color TextColor
        {
            get
            {
                return _label.Color;
            }
            set
            {
                _label.Color = value;
            }
        }
    }
}
