/*
 * Turns a plain text string into markup for an inner HTML renderer, replacing words that start
 * with "$" by button icons. It forwards visibility, depth, parent, color and width to that
 * renderer. Setting Text or FontSize rebuilds the document, and making the label visible
 * recomputes the render position and renders. Draw does nothing here, so all output comes from the
 * inner renderer.
 */
using System.Collections.Generic;
using CatlikeCoding.TextBox;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.GUI.Html;
using GalsaNia.UnityPlugins.Game.GUI.Properties;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.GUI
{
    internal class ImageLabel : Drawable
    {
        private GuiSimpleHtmlRenderer _renderer = null;
        private GlobalGuiSettings _guiSettings = null;

        private int _fontSize = 20;
        private string _text = null;
        private int _width = 0;

        public ImageLabel(string name, ResourceManager resources, Dictionary<string, CCFont> fonts, Dictionary<string, Material> materials, int refWidth, int refHeight) : base(name)
        {
            _renderer = new GuiSimpleHtmlRenderer(name, resources, fonts, materials, refWidth, refHeight);
            _guiSettings = resources.Application.GuiSystem.Settings;
        }

        /// <summary>
        /// Converts the reference-space X and Y into fractions of the renderer's reference size;
        /// for example, X 480 with a reference width of 960 gives 0.5. A centered anchor first
        /// subtracts half the renderer width. A centered origin adds half the ratio of the GUI
        /// settings' reference width to their ratio width.
        /// </summary>
        private void UpdateAligment()
        {
            float x = X / (float)_renderer.RefWidth;
            float y = 0;

            if (HAnchor == HorizontalAlignment.Center) {
                x = (X - _renderer.Width / 2f) / _renderer.RefWidth;
            }

            if (HOrigin == HorizontalAlignment.Center) {
                x += 0.5f * (_guiSettings.ReferenceWidth / (float)_guiSettings.RatioWidth);
            }

            y = Y / (float)_renderer.RefHeight;
            
            // Only the position changes; the existing rectangle width and height are kept.
            _renderer.RenderRect = new Rect(x, y, _renderer.RenderRect.width, _renderer.RenderRect.height);
        }

        public void SetSize(int width, int height)
        {
            _renderer.SetSize(width, height);
        }

        public override int ZDepth
        {
            get
            {
                return base.ZDepth;
            }
            set
            {
                base.ZDepth = value;
                _renderer.ZDepth = value;
            }
        }

        public override bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
                _renderer.Visible = value;
                // Alignment and rendering run only when the label becomes visible; hiding just
                // passes the flag on.
                if(value)
                {
                    UpdateAligment();
                    _renderer.Render();
                }
            }
        }

        public override AbstractGuiElement Parent
        {
            get
            {
                return base.Parent;
            }
            set
            {
                base.Parent = value;
                _renderer.Parent = value;
            }
        }

        public override Color Color
        {
            get
            {
                return _renderer.Color;
            }
            set
            {
                _renderer.Color = value;
            }
        }

        public int FontSize
        {
            get { return _fontSize; }
            set
            {
                _fontSize = value;
                UpdateContent();
            }
        }

        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                UpdateContent();
            }
        }

        /// <summary>
        /// Each space-separated word becomes its own paragraph at the current font size. For
        /// example, "Press $space." yields a paragraph "Press", an img tag with src=space, and a
        /// paragraph ".".
        /// </summary>
        private void UpdateContent()
        {
            if (_renderer.HasContent())
                _renderer.Clear();

            if (!string.IsNullOrEmpty(_text))
            {
                string html = "";
                string[] words = _text.Split(new char[] { ' ' });

                for (int i = 0; i < words.Length; i++)
                {
                    string word = words[i];
                    // An unrecognised "$" word produces no image, but its trailing period is still
                    // emitted.
                    if (word.StartsWith("$"))
                    {
                        string image = MapInputButtonResouce(word);
                        if (image != null)
                            html += string.Format("<img src={0} />", image);

                        if (word.EndsWith("."))
                            html += string.Format("<p size={0}>{1}</p>", FontSize, ".");
                    }
                    else
                    {
                        html += string.Format("<p size={0}>{1}</p>", FontSize, word);
                    }
                }

                // The html string can still be empty when every word is an unrecognised "$" word
                // without a period; in that case the renderer stays cleared.
                if (!string.IsNullOrEmpty(html))
                {
                    SimpleHtmlDocument doc = new SimpleHtmlDocument();
                    doc.load(html);
                    _renderer.SetHtml(doc);
                }
            }
        }

        /// <summary>
        /// Matching is by prefix, so "$primary," and "$primary." both map to "primary".
        /// </summary>
        private string MapInputButtonResouce(string tag)
        {
            if (tag.StartsWith("$primary"))
                return "primary";
            else if (tag.StartsWith("$secondary"))
                return "secondary";
            else if (tag.StartsWith("$space"))
                return "space";
            else if (tag.StartsWith("$inventory"))
                return "inventory";
            return null;
        }

        internal override void Draw(Camera cam, float refWidth, float refHeight)
        {}

        /// <summary>
        /// Only the renderer's content is cleared here.
        /// </summary>
        protected override void DestroyResouces()
        {
            if (_renderer.HasContent())
                _renderer.Clear();
        }

        public int Width
        {
            set 
            {
                _width = value;
                _renderer.Width = value;
            }
        }
    }
}
