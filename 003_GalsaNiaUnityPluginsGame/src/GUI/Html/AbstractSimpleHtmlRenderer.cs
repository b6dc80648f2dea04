/*
 * Turns a SimpleHtmlDocument into positioned render elements. SetHtml builds one RenderText per
 * paragraph or headline and one RenderImage per image node, and a layout pass places them inside
 * RenderRect in coordinates where 1 is the full reference width or height. RenderElement caches
 * its rect and rebuilds it lazily after a size-affecting change. The renderer's two dirty flags
 * decide when layout and drawing must be redone. GuiSimpleHtmlRenderer has its own flowing layout
 * and turns the elements into GUI sprites and bordered labels sized in pixels from the reference
 * dimensions.
 */
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using CatlikeCoding.TextBox;
using GalsaNia.UnityPlugins.Game.GUI.Properties;
using GalsaNia.UnityPlugins.Game.Util;
using System;

namespace GalsaNia.UnityPlugins.Game.GUI.Html
{

    abstract class AbstractSimpleHtmlRenderer
    {
        /// <summary>
        /// A "size" attribute scales text by 0.1 per unit on top of the base scale 0.055: size 20
        /// gives 0.055 * 2 = 0.11, and no size keeps 0.055.
        /// </summary>
        private const float FONT_SIZE_FACTOR = 0.1f;
        private const float FONT_SCALE_FACTOR = 0.055f;

        /// <summary>
        /// When true, a text node's value is looked up as a localization key, and literal
        /// backslash-n sequences in the result become line breaks.
        /// </summary>
        protected bool _localizeText = true;

        /// <summary>
        /// Reference size in pixels; image sizes are divided by it and GUI positions multiplied by
        /// it.
        /// </summary>
        protected int _width = 1024;
        protected int _height = 1024;

        protected SimpleHtmlDocument _html = null;

        protected ResourceManager _resources = null;

        /// <summary>
        /// Must hold "p" and "h" entries (material and font) and an "img" material for every node
        /// type present, or CreateRenderElements throws.
        /// </summary>
        protected Dictionary<string, Material> _materials = null;
        protected Dictionary<string, CCFont> _fonts = null;

        protected String _name = null;

        protected List<RenderElement> _elements = new List<RenderElement>();
        /// <summary>
        /// Subset of _elements whose Id is not null.
        /// </summary>
        protected List<RenderElement> _hoverElements = new List<RenderElement>();

        protected bool _dirtyLayout = false;
        protected bool _dirtyRendering = false;

        /// <summary>
        /// Extra spacing per element type, keyed by the element's runtime type; unset types get
        /// zero.
        /// </summary>
        private Dictionary<Type, Vector2> _margins = new Dictionary<Type, Vector2>();

        public AbstractSimpleHtmlRenderer(string name, ResourceManager resources, Dictionary<string, CCFont> fonts, Dictionary<string, Material> materials, int width, int height)
        {
            this._resources = resources;
            this._name = name;

            this._materials = materials;
            this._fonts = fonts;

            this._width = width;
            this._height = height;
        }

        protected Vector2 GetMargin(Type type) {
            if (_margins.ContainsKey(type)) return _margins[type];
            else return Vector2.zero;
        }

        private void SetMargin(Type type, Vector2 margin) {
            if (!_margins.ContainsKey(type)) _margins.Add(type, Vector2.zero);
            _margins[type] = margin;
        }

        public Vector2 MarginText {
            get { return GetMargin(typeof(RenderText)); }
            set { SetMargin(typeof(RenderText), value); }
        }
        public Vector2 MarginImage {
            get { return GetMargin(typeof(RenderImage)); }
            set { SetMargin(typeof(RenderImage), value); }
        }


        protected Rect _renderRect = new Rect(0, 0, 1, 1);
        /// <summary>
        /// Layout area; the setter marks layout dirty only when the rect actually changes.
        /// </summary>
        public Rect RenderRect {
            get { return _renderRect; }
            set { 
                _dirtyLayout |= _renderRect != value; 
                _renderRect = value; 
            }
        }

        /// <summary>
        /// Compared by reference: passing the same document again does nothing, even if its nodes
        /// changed.
        /// </summary>
        public void SetHtml(SimpleHtmlDocument html) {
            if (_html != html) {
                _html = html;
                CreateRenderElements();

                this._dirtyLayout = true;
                this._dirtyRendering = true;
            }
        }

        /// <summary>
        /// Images keep the canvas size captured when they were built, so only layout and rendering
        /// follow a new size.
        /// </summary>
        public void SetSize(int width, int height)
        {
            _width = width;
            _height = height;
            this._dirtyLayout = true;
            this._dirtyRendering = true;
        }

        public IEnumerable<RenderElement> Elements { 
            get { return _elements; } 
        }

        public abstract void Render();

        /// <summary>
        /// The virtual Clear first drops the previous elements and unloads their image textures.
        /// Node types other than the three are skipped, as are images whose resource is missing.
        /// </summary>
        private void CreateRenderElements() {
            Clear();
            foreach (HtmlNode node in _html.Children) {
                RenderElement renderElement = null;
                
                if (node is Paragaph) renderElement = CreateRenderTextElement(node, _materials["p"], _fonts["p"]);
                else if (node is Headline) renderElement = CreateRenderTextElement(node, _materials["h"], _fonts["h"]);
                else if (node is Image) renderElement = CreateRenderImageElement(node, _materials["img"]);
                
                if (renderElement == null) continue;
                
                _elements.Add(renderElement);

                if (renderElement.Id != null) {
                    _hoverElements.Add(renderElement);
                }
            }
        }

        private RenderElement CreateRenderTextElement(HtmlNode node, Material material, CCFont font) {
            RenderText renderText = new RenderText(node.Id, material, font);

			if (_localizeText) renderText.Text = AbstractGameApplication.Instance.ResourceManager.GetLocalizedString(node.Value).Replace("\\n", "\n");
			else renderText.Text = node.Value;
			
            float relativeScale = 1;
            if (node.Attributes != null) {
                if (node.Attributes.ContainsKey("size")) {
                    int tmpSize = 1;
                    // A parse failure logs a warning and keeps scale 1.
                    if (int.TryParse(node.Attributes["size"], out tmpSize)) relativeScale = FONT_SIZE_FACTOR * tmpSize;
                    else Debug.LogWarning("couldn't parse size" + node);
                }

                if (node.Attributes.ContainsKey("width")) {
                    float tmpWidth;
                    // width is a fraction of the layout rect at build time: 0.5 with a rect width
                    // of 0.8 gives MaxWidth 0.4, and later RenderRect changes do not update it. A
                    // MaxWidth above the rect width lets the layout fit the text beside a
                    // preceding element.
                    if (float.TryParse(node.Attributes["width"], out tmpWidth)) renderText.MaxWidth = _renderRect.width * tmpWidth;
                    else Debug.LogWarning("couldn't parse width" + node);
                }
            }

            renderText.Scale = FONT_SCALE_FACTOR * relativeScale;

            return renderText;
        }

        private RenderElement CreateRenderImageElement(HtmlNode node, Material material) {
            // Image nodes need a src attribute; its id is resolved by the subclass.
            Texture image = GetImageResource(node.Attributes["src"]);
            if (image != null) {
                // The canvas turns pixel sizes into fractions: a 128x64 image on 1024x1024 becomes
                // 0.125 x 0.0625.
                Vector2 canves = new Vector2(_width, _height);
                RenderImage renderImage = new RenderImage(node.Id, material, image, canves);
                return renderImage;
            }
            else {
                Debug.LogWarning(string.Format("missing image resource for {0}", node));
                return null;
            }
        }

        protected abstract Texture GetImageResource(string id);

        /// <summary>
        /// Places elements row by row. yStep is the current row's top, currentLineHeight its
        /// tallest element, previousLineHeight the offset for stacking inside a column, and
        /// prevElementWidth the width of a free-floating element that later items may sit beside.
        /// </summary>
        protected virtual void LayoutRenderElements() {
            Vector2 pos = new Vector2(_renderRect.xMin, _renderRect.yMin);
            float yStep = pos.y;
            float currentLineHeight = 0;
            float previousLineHeight = 0;

            float prevElementWidth = 0;
            bool onlyText = false;

            Vector2 elMarBuf;
            float newWidth, newHeight, maxYStep;

            // Example in a (0,0,1,1) rect with zero margins: a 0.25-square image first has an
            // empty row, so it floats at (0,0) and sets prevElementWidth 0.25. A following
            // 0.1-high text wider than the rect is narrowed to 0.75 and, ending above the row
            // bottom 0.25, is placed inside the form at (0.25, 0).
            foreach (RenderElement renderElement in _elements) {
                elMarBuf = GetMargin(renderElement.GetType());

                newWidth = 0;
                newHeight = 0;
                maxYStep = yStep + currentLineHeight;

                if (renderElement is RenderText) {
                    RenderText renderText = renderElement as RenderText;
                    // Text wider than the rect is narrowed to the space right of the floating
                    // element. It falls back to full width if that leaves under 0.1 or the text
                    // would run below the current row.
                    if (renderText.MaxWidth > this._renderRect.width) { // form inside
                        if (prevElementWidth > 0 && prevElementWidth < _renderRect.width) {
                            renderText.MaxWidth = _renderRect.width - prevElementWidth - elMarBuf.x;
                        }
                        else {
                            renderText.MaxWidth = _renderRect.width;
                        }

                        newHeight = pos.y + previousLineHeight + renderElement.RenderRect.height + elMarBuf.y;
                        if (renderText.MaxWidth < FONT_SIZE_FACTOR || currentLineHeight > 0 && newHeight > maxYStep) {
                            renderText.MaxWidth = _renderRect.width;
                        }
                    }
                    else onlyText = true;

                    newWidth = renderText.MaxWidth;
                }
                else {
                    newWidth = renderElement.RenderRect.width + elMarBuf.x;
                }

                newHeight = pos.y + previousLineHeight + renderElement.RenderRect.height + elMarBuf.y;
                // Starts a new row when the element does not fit horizontally or would extend
                // below a non-empty row.
                if (pos.x - _renderRect.xMin + newWidth >= this._renderRect.width || currentLineHeight > 0 && newHeight > maxYStep) {
// new line
                    pos.x = _renderRect.xMin;
                    pos.y = yStep + currentLineHeight;
                    previousLineHeight = Mathf.Max(previousLineHeight, renderElement.RenderRect.height + elMarBuf.y);
                    currentLineHeight = renderElement.RenderRect.height + elMarBuf.y;
                    prevElementWidth = 0;

                    yStep = pos.y;
                }
                else {
// form successor
                    if (newHeight < maxYStep) {
// inside form
                        if (!onlyText) {
                            // Sits right of the floating element; text kept at its own width goes
                            // flush right instead, once.
                            pos.x = _renderRect.xMin + prevElementWidth;
                        }
                        else {
                            pos.x = _renderRect.xMax - renderElement.RenderRect.width;
                            onlyText = false;
                        }

                        pos.y = pos.y + previousLineHeight;
                        previousLineHeight = renderElement.RenderRect.height + elMarBuf.y;

                    }
                    else {
// free floating
                        pos.x = _renderRect.xMin;
                        // Reached when the row is still empty; the element starts the row and its
                        // width becomes the indent for later elements.
                        pos.y = yStep + currentLineHeight;

                        yStep = pos.y;

                        prevElementWidth = newWidth;
                    }
                }

                currentLineHeight = Mathf.Max(currentLineHeight, renderElement.RenderRect.height + elMarBuf.y);
                renderElement.Position = pos;
            }

            this._dirtyLayout = false;
        }

        /// <summary>
        /// Unloads the textures of image elements before dropping all elements.
        /// </summary>
        public virtual void Clear() {
            _hoverElements.Clear();

            foreach (RenderElement re in _elements) {
                if (re is RenderImage) {
                    Resources.UnloadAsset(((RenderImage)re).Texture);
                }
            }

            _elements.Clear();
        }
    }

    /// <summary>
    /// Base for laid-out items: RenderRect rebuilds lazily while _dirty is set, and each setter
    /// that can change the size raises the flag only when the value really changes.
    /// </summary>
    abstract class RenderElement {
        protected bool _dirty = false;

        private string _id = null;
        private float _scale = 1;

        private Material _material = null;

        protected Rect _renderRect;

        protected RenderElement(string id, Material material) {
            _id = id;
            _material = material;
			// Renames the passed material object itself after the element id.
			_material.name = string.Format("RenderElement({0})", id);
            _dirty = true;
        }

        protected void _Rebuild() {
            this.Rebuild();
            this._dirty = false;
        }

        public string Id {
            get { 
                return _id;
            }
        }

        public float Scale { 
            get {
                return _scale;
            }
            set {
                _dirty |= _scale != value;
                _scale = value;
            }
        }

        public Material Material { 
            get {
                return _material;
            }
        }

        public Rect RenderRect {
            get {
                if (_dirty) _Rebuild();
                return _renderRect;
            }
        }

        public Vector2 Position { 
            get {
                return new Vector2(_renderRect.xMin, _renderRect.yMin);
            }
            set {
                // Assigning xMin or yMin on a Unity Rect keeps the far edge and so alters width or
                // height; the dirty flag makes the next RenderRect read rebuild the size.
                _dirty |= _renderRect.xMin != value.x || _renderRect.yMin != value.y;
                _renderRect.xMin = value.x;
                _renderRect.yMin = value.y;
            }
        }

        protected abstract void Rebuild();

    }

    class RenderText : RenderElement {

        private CCFont _font;
        private string _text;
        private string _textBuild;
        /// <summary>
        /// Wrap width, measured in the same units as the rect.
        /// </summary>
        private float _maxWidth = 1;

        public RenderText(string id, Material material, CCFont font) : base(id, material) {
            _font = font;
        }

        public float MaxWidth { 
            get {
                return _maxWidth;
            }
            set {
                _dirty |= _maxWidth != value;
                _maxWidth = value;       
            }
        }

        public CCFont Font {
            get {
                return _font;
            }
        }

        /// <summary>
        /// Returns the wrapped copy of the text, rebuilding first if needed.
        /// </summary>
        public string Text { 
            get {
                if (_dirty) _Rebuild();
                return _textBuild;
            }
            set {
                _dirty |= _text != value;
                _text = value;
            }
        }

        /// <summary>
        /// Measures the text glyph by glyph at Scale and wraps it by turning the last space before
        /// an overflowing glyph into a newline, in a copy so _text stays unchanged. Width is the
        /// widest line seen, and height is the final line offset plus one baseline. A word with no
        /// earlier space on its line is not broken, and control characters other than newline add
        /// nothing.
        /// </summary>
        protected override void Rebuild() {
            System.Text.StringBuilder mutationBuilder = new System.Text.StringBuilder(_text);

            float x = _renderRect.xMin;
            float y = _renderRect.yMin;

            float newWidth = 0;
            

            float newHeight = 0;

            Vector2 pos = new Vector2(x, y);

            int lastWhitespace = 0;

            float prevX = 0;

            for(int i = 0; i < _text.Length; ++i) {
                char c = mutationBuilder[i];

                if (c > ' ') { // proccessed char
                    CCFont.Char glyph = _font[c];
                    // The last glyph counts its drawn width instead of its advance, since nothing
                    // follows it.
                    if (i + 1 < mutationBuilder.Length) {
                        if (_font.supportsKerning) pos.x += glyph.AdvanceWithKerning(mutationBuilder[i + 1]) * Scale;
                        else pos.x += glyph.advance * Scale;
                    }
                    else {
                        pos.x += glyph.width * Scale;
                    }

                    if (pos.x > _renderRect.xMin + _maxWidth && lastWhitespace > 0) {
                        mutationBuilder[lastWhitespace] = '\n';
                        lastWhitespace = 0;
                        // The carried-over word keeps its measured length: with prevX 0.2 and
                        // pos.x 0.35, the new line starts 0.15 in.
                        pos.x = x + (pos.x - prevX); // new x
                        pos.y = pos.y + _font.baseline * Scale;
                    }
                }
                else if (c == ' ') { // whitespace
                    prevX = pos.x;
                    lastWhitespace = i;
                    newWidth = Mathf.Max(newWidth, pos.x - x);
                    pos.x += _font.spaceAdvance * Scale;
                }
                else if (c == '\n') { // explicit newline
                    lastWhitespace = 0;
                    pos.y = pos.y + _font.baseline * Scale;
                    newWidth = Mathf.Max(newWidth, pos.x - x);
                    pos.x = x;

                }
            }

            newWidth = Mathf.Max(newWidth, pos.x - x);
            newHeight = Mathf.Max(newHeight, pos.y + _font.baseline * Scale - y);
            
            this._renderRect = new Rect(x, y, newWidth, newHeight);
            this._textBuild = mutationBuilder.ToString();
        }

        public override string ToString() {
            return string.Format("{0}: {1} {2}", Text, Position, RenderRect);
        }
    }

    class RenderImage : RenderElement {

        private Texture _image;

        public Texture Texture {
            get {
                return _image;
            }
        }

        private Vector2 _canves = Vector2.zero;

        public RenderImage(string id, Material material, Texture image, Vector2 canves) : base(id, material) {
            _image = image;
            _canves = canves;
        }

        /// <summary>
        /// Size as a fraction of the canvas, independent of position.
        /// </summary>
        protected override void Rebuild() {
            _renderRect.width = _image.width / _canves.x;
            _renderRect.height = _image.height / _canves.y;
        }
    }

    /// <summary>
    /// Renders a gui out of simple gui elements
    /// </summary>
    class GuiSimpleHtmlRenderer : AbstractSimpleHtmlRenderer {

        AbstractGuiElement _parent = null;
        List<Drawable> _guiElements = new List<Drawable>();

        string _text = null;

        GlobalGuiSettings _guiSettings = null;

        const float IMAGE_Y_OFFEST = 0.01f;

        float _fWidth = 0;
        float _ratioFactor = 0;

        int _zDepth = 0;

        /// <summary>
        /// Text is used as given, without localization.
        /// </summary>
        public GuiSimpleHtmlRenderer(string name, ResourceManager resources, Dictionary<string, CCFont> fonts, Dictionary<string, Material> materials, int refWidth, int refHeight) : base(name, resources, fonts, materials, refWidth, refHeight) {
            this._localizeText = false;
            this._guiSettings = resources.Application.GuiSystem.Settings;
            this._ratioFactor = 0.25f;
        }

        /// <summary>
        /// Flows elements left to right and wraps when the scaled width would pass xMax. The scale
        /// factor is 0.25 * 720 / ReferenceHeight, which is 0.25 at a reference height of 720 and
        /// about 0.167 at 1080. Text advances by factor times its width, images by 1.2 times
        /// theirs. The row height is the tallest entry, with text heights counted at twice the
        /// factor, and _fWidth records the widest extent.
        /// </summary>
        protected override void LayoutRenderElements() {
            Vector2 pos = new Vector2(_renderRect.xMin, _renderRect.yMin);
            float yStep = 0;

            _fWidth = 0;

            foreach (RenderElement renderElement in this.Elements) {
                Vector2 margin = GetMargin(renderElement.GetType());

                if (pos.x + _ratioFactor * (720.0f / _guiSettings.ReferenceHeight) * renderElement.RenderRect.width > this._renderRect.xMax) {
                    pos.x = _renderRect.x;
                    pos.y = pos.y + (yStep + _ratioFactor * (720.0f / _guiSettings.ReferenceHeight) *  margin.y);
                    yStep = 0;
                }

                if (renderElement is RenderImage) {
                    // Images are nudged down by 0.01, scaled the same way.
                    renderElement.Position = new Vector2(pos.x, pos.y + IMAGE_Y_OFFEST * (720.0f / _guiSettings.ReferenceHeight));
                }
                else renderElement.Position = pos;

                pos.x = pos.x + (renderElement is RenderText ? _ratioFactor * (720.0f / _guiSettings.ReferenceHeight) : 1.2f) * renderElement.RenderRect.width;
                _fWidth = Mathf.Max(_fWidth, pos.x - _renderRect.xMin);
                yStep = Mathf.Max(yStep, (renderElement is RenderText ? 2 * _ratioFactor * (720.0f / _guiSettings.ReferenceHeight) : 1) * (renderElement.RenderRect.height + margin.y));
            }

            this._dirtyLayout = false;
            // A new layout always needs new drawables.
            this._dirtyRendering = true;
        }

        /// <summary>
        /// Does nothing while both flags are clear. Otherwise the old drawables are handed to the
        /// GUI system for destruction, and fractions then become pixels: x 0.25 with a reference
        /// width of 1024 gives X 256.
        /// </summary>
        public override void Render() {
            if (!_dirtyRendering && !_dirtyLayout) return;
            ClearGuiElements();
            if (this._dirtyLayout) LayoutRenderElements();

            foreach (RenderElement renderElement in this.Elements) {
                Drawable el = null;

                if (renderElement is RenderText) el = CreateLabel(renderElement as RenderText);
                else if (renderElement is RenderImage) el = CreateImage(renderElement as RenderImage);

                if (el != null) {
                    el.X = Mathf.RoundToInt(renderElement.RenderRect.x * _width);
                    el.Y = Mathf.RoundToInt(renderElement.RenderRect.y * _height);
                    el.Parent = _parent;
                    el.ZDepth = _zDepth;
                    _guiElements.Add(el);
                }
            }

            _dirtyRendering = false;
        }

        protected override Texture GetImageResource(string id) {
            return _resources.GetInputIcon(id);
        }

        /// <summary>
        /// Only the alpha of the given colour reaches the drawables; the getter always reports
        /// white.
        /// </summary>
        public Color Color {
            get {
                return Color.white;
            }
            set {
                foreach (Drawable el in this._guiElements) el.Color = ColorUtil.ChangeAlpha(el.Color, value.a);
            }
        }

        /// <summary>
        /// Stored for the next Render; drawables already built keep their parent.
        /// </summary>
        public AbstractGuiElement Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }

        /// <summary>
        /// True if any current drawable is visible, and false when none exist.
        /// </summary>
        public bool Visible {
            get {
                foreach (Drawable el in _guiElements) if (el.Visible) return true;
                return false;
            }
            set {
                foreach (Drawable el in _guiElements) {
                    el.Visible = value;
                }
            }
        }

        // styles
        private Drawable CreateImage(RenderImage renderImage) {
            Sprite sprite = new Sprite("RenderImage");
            sprite.Width = Mathf.RoundToInt(renderImage.RenderRect.width * this._width);
            sprite.Height = Mathf.RoundToInt(renderImage.RenderRect.height * this._height);
            sprite.TextureAtlas = renderImage.Texture;

            return sprite;
        }

        public Drawable CreateLabel(RenderText renderText) {
            BorderedLabel label = new BorderedLabel("RenderText", renderText.Font, renderText.Material);

            label.Text = renderText.Text;
            // Font size is Scale times 256, rounded: the base scale 0.055 gives 14.
            label.FontSize = Mathf.RoundToInt(renderText.Scale * 256);

            return label;
        }

        /// <summary>
        /// Releases the drawables before the base unloads image textures.
        /// </summary>
        public override void Clear() {
            this._fWidth = 0;

            ClearGuiElements();
            base.Clear();
        }

        private void ClearGuiElements() {
            foreach (Drawable gel in _guiElements) {
                gel.Parent = null;
                _resources.Application.GuiSystem.AddToBeDestroyed(gel);
            }
            _guiElements.Clear();
        }

        internal bool HasContent() {
            return _guiElements.Count > 0;
        }

        /// <summary>
        /// Reading lays out again if needed and returns pixels. Writing converts pixels to a
        /// fraction of the reference width, so 512 of 1024 gives 0.5.
        /// </summary>
        public int Width {
            get {
                if (this._dirtyLayout) LayoutRenderElements();
                return Mathf.RoundToInt(_fWidth * _width);
            }
            set {
                _renderRect = new Rect(_renderRect.x, _renderRect.y, (float)value / (float)_width, _renderRect.height);
                this._dirtyLayout = true;
            }
        }

        public int RefWidth {
            get {
                return this._width;
            }
        }

        public int RefHeight {
            get {
                return this._height;
            }
        }

        /// <summary>
        /// Applies to existing drawables now and to those built by later Render calls.
        /// </summary>
        public int ZDepth {
            set {
                this._zDepth = value;
                foreach (Drawable gel in _guiElements) {
                    gel.ZDepth = value;
                }
            }
        }
    }
}
