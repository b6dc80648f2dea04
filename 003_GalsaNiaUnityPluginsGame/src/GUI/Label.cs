using System;
using CatlikeCoding.TextBox;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.GUI
{
    /// <summary>
    /// Text-Label Widget.
    /// </summary>
    internal class Label : Drawable
    {
        /// <summary>
        /// Glyph Mesh.
        /// </summary>
        protected GlyphMesh _glyphMesh = null;

        /// <summary>
        /// Text-Material.
        /// </summary>
        protected Material _material = null;

        /// <summary>
        /// Maximum height in pixel.
        /// </summary>
        private float _maxFontHeight = 0;

        /// <summary>
        /// Whether the current material is the label's own copy.
        /// </summary>
        private bool _ownsMaterial = true;

        /// <summary>
        /// Text-Size.
        /// </summary>
        private int _fontSize = 12;

        /// <summary>
        /// Size of the text-mesh.
        /// </summary>
        private Bounds _bounds;

        /// <summary>
        /// Create a label with the given text.
        /// </summary>
        /// <param name="name">Name.</param>
        /// <param name="text">Text.</param>
        /// <param name="font">Font to to use.</param>
        /// <param name="material">Material to use - should contain GlyphShader.</param>
        public Label(string name, string text, CCFont font, Material material) : base(name)
        {
            // The material is copied so per-label colors set on it do not change the shared source
            // material.
            _glyphMesh = new GlyphMesh(font);
            _glyphMesh.Text = text;
            _material  = new Material(material);

            RecalculateSize();
        }

        /// <summary>
        /// Create en empty label.
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="font">font to to use</param>
        /// <param name="material">material to use - should cotnain GlyphShader</param>
        public Label(string name, CCFont font, Material material) : this(name, "Empty", font, material)
        {
        }

        /// <summary>
        /// Gets or sets the text font.
        /// </summary>
        public CCFont Font
        {
            get
            {
                return _glyphMesh.Font;
            }

            set
            {
                _glyphMesh.Font = value;
                // CalculateMaxFontHeight only grows the cached maximum, so switching to a smaller
                // font keeps the taller height.
                CalculateMaxFontHeight(value);
                RecalculateSize();
                UpdateProperties();
            }
        }

        /// <summary>
        /// Calculates the maximum glyph height of the given font.
        /// </summary>
        /// <param name="font">Font to measure.</param>
        private void CalculateMaxFontHeight(CCFont font)
        {
            foreach (var c in font.asciiChars)
                _maxFontHeight = Math.Max(_maxFontHeight, c.height - c.yOffset);
            foreach (var c in font.otherChars)
                _maxFontHeight = Math.Max(_maxFontHeight, c.height - c.yOffset);
        }

        public override Color Color
        {
            get { return _glyphMesh.TextColor; }
            set
            {
                _glyphMesh.TextColor = value;
                UpdateProperties();
            }
        }

        /// <summary>
        /// Gets or sets the material.
        /// </summary>
        public Material Material
        {
            get
            {
                return _material;
            }

            set
            {
                _ownsMaterial = _ownsMaterial && value == _material;
                _material = value;
                UpdateProperties();
            }
        }

        /// <summary>
        /// Gets or sets the text of the label.
        /// </summary>
        public string Text
        {
            get
            {
                return _glyphMesh.Text;
            }

            set
            {
                // Unchanged text skips the mesh rebuild and the size recalculation.
                if (_glyphMesh.Text != value)
                {
                    _glyphMesh.Text = value;
                    RecalculateSize();
                    UpdateProperties();
                }
            }
        }

        /// <summary>
        /// Gets or sets the fontSize.
        /// </summary>
        public int FontSize
        {
            get
            {
                return _fontSize;
            }

            set
            {
                if (_fontSize != value)
                {
                    _fontSize = value;
                    RecalculateSize();
                    UpdateProperties();
                }
            }
        }

        /// <summary>
        /// Gets or sets the spacing.
        /// </summary>
        public float Spacing
        {
            get
            {
                return _glyphMesh.Spacing;
            }

            set
            {
                _glyphMesh.Spacing = value;
                RecalculateSize();
                UpdateProperties();
            }
        }

        /// <summary>
        /// Gets the width.
        /// </summary>
        public int Width
        {
            get { return _width; }
        }

        /// <summary>
        /// Gets the height.
        /// </summary>
        public int Height
        {
            get { return _height; }
        }

        /// <summary>
        /// Draws the label.
        /// </summary>
        /// <param name="cam">Camera to drwa on.</param>
        /// <param name="refWidth">Reference width.</param>
        /// <param name="refHeight">Reference height.</param>
        internal override void Draw(Camera cam, float refWidth, float refHeight)
        {
            if (_glyphMesh.IsValid && Visible)
            {
                Matrix4x4 matrix = CalculateMatrix(cam, _bounds, _width, _height, refWidth, refHeight);
                Graphics.DrawMesh(_glyphMesh.Mesh, matrix, _material, Layer, cam);
            }
        }

        /// <summary>
        /// Recalculate the Label Size.
        /// </summary>
        private void RecalculateSize()
        {
            CalculateMaxFontHeight(_glyphMesh.Font);
            // The height is the tallest glyph in the font rather than the text's own mesh height,
            // so labels with different text line up.
            _bounds = new Bounds(_glyphMesh.Mesh.bounds.center, new Vector3(_glyphMesh.Mesh.bounds.size.x, _maxFontHeight));

            // calculated size for fitting the custom font size, keeping relations given from the font creator
            float fontScaling = (float)_fontSize / _glyphMesh.Font.baseline;

            // Example: font size 24 with baseline 12 gives scale 2, so a 30-unit-tall mesh needs
            // 60 pixels, rounded up.
            _height = (int)Math.Ceiling(fontScaling * _bounds.size.y);
            _width = (int)Math.Ceiling(fontScaling * _bounds.size.x);
        }

        /// <summary>
        /// Recreate the Glyph-Mesh
        /// </summary>
        internal void Rebuild()
        {
            // setup text with current data
            string curtext = _glyphMesh.Text;
            Color currColor = _glyphMesh.TextColor;

            // Spacing is not carried over to the new mesh; only the text and color are.
            _glyphMesh = new GlyphMesh(Font);
            _glyphMesh.Text = curtext;
            _glyphMesh.TextColor = currColor;

            CalculateMaxFontHeight(Font);
            RecalculateSize();
        }

        /// <summary>
        /// When destroying this widget, the mesh must be forcefully freed as there is a
        /// circular reference.
        /// </summary>
        protected override void DestroyResouces()
        {
            // Mesh and the label's own material copy are destroyed immediately, and the fields are
            // cleared so that nothing touches them afterwards.
            if (_glyphMesh != null && _glyphMesh.Mesh)
                UnityEngine.Object.DestroyImmediate(_glyphMesh.Mesh);
            _glyphMesh = null;

            if (_material != null && _ownsMaterial)
                UnityEngine.Object.DestroyImmediate(_material);
            _material = null;
        }
    }
}
