/*
 * Draws the base renderer's laid-out text and image elements into an off-screen dynamic texture,
 * and tracks one highlighted element. The highlight is chosen either from the cursor position or
 * by stepping through the list of hoverable elements. Any change to the highlight sets the
 * dirty-rendering flag, and reading Texture re-renders only when that flag is set, so drawing
 * waits until the texture is actually needed.
 */
using System.Collections.Generic;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.GUI.Html
{
    internal class SimpleHtmlRenderer : AbstractSimpleHtmlRenderer
    {
        private DynamicTexture _canvas = null;
        private Color _colorDefault = Color.black;
        private Color _colorHover = Color.blue;
        private Texture _hoverIcon = null;
        private RenderTextureFormat _textureFormat = RenderTextureFormat.Default;
        private int _textureDepth = 32;

        private RenderElement _hoverElement = null;
        private Vector2 _cursorPosition;

        public SimpleHtmlRenderer(string name, ResourceManager resources, Dictionary<string, CatlikeCoding.TextBox.CCFont> fonts, Dictionary<string, Material> materials, int width, int height) : base(name, resources, fonts, materials, width, height)
        {
            _canvas = new DynamicTexture();
            // The default hover icon is the "notebook/hover_icon" GUI texture; SetHoverIcon can
            // replace it later.
            _hoverIcon = GetImageResource("hover_icon");
        }

        protected override Texture GetImageResource(string id)
        {
            return _resources.GetGuiTexture(string.Format("notebook/{0}", id));
        }

        public void SetColorDefault(Color color)
        {
            _colorDefault = color;
        }

        public void SetColorHover(Color color)
        {
            _colorHover = color;
        }

        public void SetHoverIcon(Texture icon)
        {
            _hoverIcon = icon;
        }

        /// <summary>
        /// Format and depth are used only when Render first creates the canvas, so setting them
        /// after the first render does not change the existing texture.
        /// </summary>
        public void SetTextureFormat(RenderTextureFormat format)
        {
            _textureFormat = format;
        }

        public void SetTextureDepth(int depth)
        {
            _textureDepth = depth;
        }

        public Texture Texture
        {
            get
            {
                if (_dirtyRendering)
                    Render();
                return _canvas.Texture;
            }
        }

        public override void Render()
        {
            if (!_canvas.IsCreated())
                _canvas.Create(_name, _width, _height, _textureDepth, _textureFormat);

            // Layout runs before drawing so element positions match the current content.
            if (_dirtyLayout)
                LayoutRenderElements();

            _canvas.Begin();
            _canvas.Clear();

            // With no elements the canvas is still cleared, which leaves an empty texture, and the
            // dirty flag is reset.
            if (_elements == null || _elements.Count == 0)
            {
                _dirtyRendering = false;
                _canvas.End();
                return;
            }

            foreach (RenderElement element in _elements)
            {
                if (element is RenderText)
                {
                    RenderText text = element as RenderText;

                    Color color = (element == _hoverElement) ? _colorHover : _colorDefault;

                    // Materials that have an outline color get the highlight color on the outline;
                    // otherwise the material's main color is tinted.
                    string property = null;
                    if (text.Material.HasProperty("_OutlineColor"))
                        property = "_OutlineColor";
                    if (property != null)
                        text.Material.SetColor(property, color);
                    else
                        text.Material.color = color;

                    _canvas.DrawText(text.Position, text.Text, text.Font, text.Material, text.Scale);
                }
                else if (element is RenderImage)
                {
                    RenderImage image = element as RenderImage;
                    _canvas.DrawTexture(image.Position, image.Texture, image.Material);
                }

                // The icon is placed one icon width to the left of the element and moved a quarter
                // of its height against the up direction. Both offsets are divided by the canvas
                // size, so positions are fractions of the canvas. This step needs an "img" entry
                // in the materials.
                if (element == _hoverElement)
                    _canvas.DrawTexture(element.Position - Vector2.right * ((float)_hoverIcon.width / (float)_canvas.Texture.width) - 0.25f * Vector2.up * ((float)_hoverIcon.height / (float)_canvas.Texture.height), _hoverIcon, _materials["img"]);
            }
            _canvas.End();
            _dirtyRendering = false;
        }

        public RenderElement HoverElement
        {
            get { return _hoverElement; }
        }

        public Vector2 CursorPosition
        {
            set
            {
                _cursorPosition = value;
                UpdateHoverElement();
            }
        }

        /// <summary>
        /// The first element in the hover list that has an Id and whose render rectangle contains
        /// the cursor becomes the highlight; if none matches, the highlight is cleared. Only an
        /// actual change marks the texture dirty.
        /// </summary>
        private void UpdateHoverElement()
        {
            bool found = false;
            foreach (RenderElement element in _hoverElements)
            {
                if (element.Id != null && element.RenderRect.Contains(_cursorPosition))
                {
                    found = true;
                    if (element != _hoverElement)
                    {
                        _hoverElement = element;
                        _dirtyRendering = true;
                    }
                    break;
                }
            }

            if (!found && _hoverElement != null)
            {
                _hoverElement = null;
                _dirtyRendering = true;
            }
        }

        internal bool HasHoverElements()
        {
            return _hoverElements.Count > 0;
        }

        /// <summary>
        /// Indices past the end clamp to the last element, while negative indices leave the
        /// selection unchanged. For example, with three hoverable elements, index 5 selects the
        /// third.
        /// </summary>
        internal void SelectHoverElement(int index)
        {
            if (_hoverElements.Count > 0)
            {
                if (index >= 0 && index < _hoverElements.Count)
                {
                    _hoverElement = _hoverElements[index];
                    _dirtyRendering = true;
                }
                else if (index >= _hoverElements.Count)
                {
                    _hoverElement = _hoverElements[_hoverElements.Count - 1];
                    _dirtyRendering = true;
                }
            }
        }

        /// <summary>
        /// With no current highlight, IndexOf returns -1, so previous asks for index -2 and changes
        /// nothing, while next asks for index 0 and selects the first element.
        /// </summary>
        internal void SelectPreviousHoverElement()
        {
            SelectHoverElement(_hoverElements.IndexOf(_hoverElement) - 1);
        }

        internal void SelectNextHoverElement()
        {
            SelectHoverElement(_hoverElements.IndexOf(_hoverElement) + 1);
        }

        internal void UnSelectHoverElement()
        {
            if (_hoverElement != null)
            {
                _hoverElement = null;
                _dirtyRendering = true;
            }
        }

        internal int GetHoverIndex()
        {
            return _hoverElements.IndexOf(_hoverElement);
        }

        public void Release()
        {
            Clear();
            _canvas.Release();
        }
    }
}
