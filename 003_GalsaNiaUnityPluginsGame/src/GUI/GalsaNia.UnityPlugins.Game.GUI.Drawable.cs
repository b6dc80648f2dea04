/*
 * Computes where a GUI element sits on screen and turns that into a transform for drawing it. Each
 * element stores an offset (X, Y), a size, an origin that says which point of the element the
 * offset refers to, and an anchor that says which point of the parent's screen rectangle it is
 * measured from. ScreenRect combines these with the parent's own ScreenRect, so positions resolve
 * recursively up the tree. Most setters call UpdateProperties, which pulls from an attached
 * IGuiProperties. Subclasses supply drawing, colour and resource cleanup, and can use
 * CalculateMatrix to fit mesh bounds onto the computed rectangle.
 */
using System;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.GUI
{
    public abstract class Drawable : AbstractGuiElement, IComparable<Drawable>
    {
        public enum VerticalAlignment { Top, Center, Bottom };
        public enum HorizontalAlignment { Left, Center, Right };

        /// <summary>
        /// When this is non-null and UpdatePropertiesOnChange is true, UpdateProperties calls its
        /// Pull; when it is null, the setters only store their values.
        /// </summary>
        internal IGuiProperties Properties;

        private AbstractGuiElement _parent;
        private bool _autoUpdateProperties = true;
        private string _name;
        /// <summary>
        /// Set only by the ZDepth setter, and only when the depth actually changes; it is reset
        /// only by ClearDirtyFlag.
        /// </summary>
        private bool _dirty = false;

        private int _zDepth = 0;
        private bool _visible = true;
        private bool _pickable = true;
        private int _x;
        private int _y;
        /// <summary>
        /// These are protected so subclasses can set the size; both Calc methods read them to place
        /// the edges relative to the origin.
        /// </summary>
        protected int _width;
        protected int _height;
        private VerticalAlignment _vOrigin;
        private HorizontalAlignment _hOrigin;
        private VerticalAlignment _vAnchor;
        private HorizontalAlignment _hAnchor;

        internal abstract void Draw(Camera cam, float refWidth, float refHeight);
        public abstract Color Color { set; get; }
        protected abstract void DestroyResouces();

        internal bool UpdatePropertiesOnChange
        {
            get { return _autoUpdateProperties; }
            set{ _autoUpdateProperties = value;}
        }

        /// <summary>
        /// Called at the end of every property setter except Parent and Color, so a batch of
        /// changes can be made with UpdatePropertiesOnChange turned off to avoid a Pull per change.
        /// </summary>
        protected void UpdateProperties()
        {
            if (Properties != null && _autoUpdateProperties)
                Properties.Pull();
        }

        public Drawable(string name)
        {
            _name = name;
        }

        internal virtual void Update(float deltaTime) { }

        public virtual AbstractGuiElement Parent
        {
            get { return _parent; }

            // Moving an element first calls RemoveChild on the old parent, then AddChild on the
            // new one; assigning the same parent again does nothing.
            set 
            {
                if (_parent != value)
                {
                    if (_parent != null)
                        _parent.RemoveChild(this);
                    if (value != null)
                    {
                        value.AddChild(this);
                        // The layer is copied only when a parent is attached; setting the parent
                        // to null keeps the current layer.
                        Layer = value.Layer;
                    }

                    _parent = value;
                }
            }
        }


        public bool IsDirty
        {
            get { return _dirty; }
        }

        public string Name
        {
            get { return _name; }
        }

        public virtual int ZDepth
        {
            get { return _zDepth; }
            // The value is stored and properties are pulled even when it is unchanged; only the
            // dirty flag depends on a real change.
            set { if (_zDepth != value) _dirty = true; _zDepth = value; UpdateProperties(); }
        }
        
        public virtual bool Visible
        {
            get { return _visible; }
            set { _visible = value; UpdateProperties(); }
        }

        public virtual bool Pickable
        {
            get { return _pickable; }
            set { _pickable = value; UpdateProperties(); }
        }

        public virtual int X
        {
            get { return _x; }
            set { _x = value; UpdateProperties(); }
        }

        public virtual int Y
        {
            get { return _y; }
            set { _y = value; UpdateProperties(); }
        }

        public VerticalAlignment VOrigin
        {
            get { return _vOrigin; }
            set { _vOrigin = value; UpdateProperties(); }
        }

        public HorizontalAlignment HOrigin
        {
            get { return _hOrigin; }
            set { _hOrigin = value; UpdateProperties(); }
        }

        public VerticalAlignment VAnchor
        {
            get { return _vAnchor; }
            set { _vAnchor = value; UpdateProperties(); }
        }

        public HorizontalAlignment HAnchor
        {
            get { return _hAnchor; }
            set { _hAnchor = value; UpdateProperties(); }
        }

        /// <summary>
        /// Unlike ScreenRect, which falls back to an empty rect, this reads the parent's rect
        /// directly, so a parent must be set first.
        /// </summary>
        public Vector2 ScreenTopLeft
        {
            get { return CalcScreenTopLeft(_parent.ScreenRect); }
        }

        public Vector2 ScreenBottomRight
        {
            get { return CalcScreenBottomRight(_parent.ScreenRect); }
        }


        public virtual bool Contains(Vector2 screenPos)
        {
            return ScreenRect.Contains(screenPos);
        }

        /// <summary>
        /// Example: X=100, width 40, HOrigin Center gives 100-20=80; HAnchor Center with a parent
        /// at x=0 and width 800 adds 400, so the left edge is 480.
        /// </summary>
        private Vector2 CalcScreenTopLeft(Rect parentRect)
        {
            Vector2 result = new Vector2();

            // calc horizontal alignemnt
            switch (_hOrigin)
            {
                case HorizontalAlignment.Left:
                    result.x = X;
                    break;
                case HorizontalAlignment.Center:
                    result.x = X - 0.5f * _width;
                    break;
                case HorizontalAlignment.Right:
                    result.x = X - _width;
                    break;
            }

            // calc vertical alignemnt
            switch (_vOrigin)
            {
                case VerticalAlignment.Top:
                    result.y = Y;
                    break;
                case VerticalAlignment.Center:
                    result.y = Y - 0.5f * _height;
                    break;
                case VerticalAlignment.Bottom:
                    result.y = Y - _height;
                    break;
            }

            // calc horizontal anchor
            switch (_hAnchor)
            {
                case HorizontalAlignment.Left:
                    result.x += parentRect.x;
                    break;
                case HorizontalAlignment.Center:
                    result.x += (parentRect.x + 0.5f * parentRect.width);
                    break;
                case HorizontalAlignment.Right:
                    result.x += (parentRect.x + parentRect.width);
                    break;
            }

            // calc vertical anchor
            switch (_vAnchor)
            {
                case VerticalAlignment.Top:
                    result.y += (parentRect.y + 0.0f);
                    break;
                case VerticalAlignment.Center:
                    result.y += (parentRect.y + 0.5f * parentRect.height);
                    break;
                case VerticalAlignment.Bottom:
                    result.y += (parentRect.y + parentRect.height);
                    break;
            }

            return result;
        }

        /// <summary>
        /// The anchor offsets here match those in CalcScreenTopLeft, so br minus tl is always
        /// exactly _width by _height, whatever origin and anchor are chosen; with the example above
        /// the right edge is 100+20+400=520.
        /// </summary>
        private Vector2 CalcScreenBottomRight(Rect parentRect)
        {
            Vector2 result = new Vector2();

            // calc horizontal alignemnt
            switch (_hOrigin)
            {
                case HorizontalAlignment.Left:
                    result.x = X + _width;
                    break;
                case HorizontalAlignment.Center:
                    result.x = X + 0.5f * _width;
                    break;
                case HorizontalAlignment.Right:
                    result.x = X;
                    break;
            }

            // calc vertical alignemnt
            switch (_vOrigin)
            {
                case VerticalAlignment.Top:
                    result.y = Y + _height;
                    break;
                case VerticalAlignment.Center:
                    result.y = Y + 0.5f * _height;
                    break;
                case VerticalAlignment.Bottom:
                    result.y = Y;
                    break;
            }

            // calc horizontal anchor
            switch (_hAnchor)
            {
                case HorizontalAlignment.Left:
                    result.x += parentRect.x;
                    break;
                case HorizontalAlignment.Center:
                    result.x += (parentRect.x + 0.5f * parentRect.width);
                    break;
                case HorizontalAlignment.Right:
                    result.x += (parentRect.x + parentRect.width);
                    break;
            }

            // calc vertical anchor
            switch (_vAnchor)
            {
                case VerticalAlignment.Top:
                    result.y += parentRect.y;
                    break;
                case VerticalAlignment.Center:
                    result.y += (parentRect.y + 0.5f * parentRect.height);
                    break;
                case VerticalAlignment.Bottom:
                    result.y += (parentRect.y + parentRect.height);
                    break;
            }

            return result;
        }

        public override Rect ScreenRect
        {
            get
            {
                // With no parent, anchors resolve against a zero-sized rect at (0,0), so the
                // element is placed relative to the screen origin whatever anchor it has.
                var parentRect = _parent == null ? new Rect() : _parent.ScreenRect;
                var tl = CalcScreenTopLeft(parentRect);
                var br = CalcScreenBottomRight(parentRect);
                return new Rect(tl.x, tl.y, br.x - tl.x, br.y - tl.y);
            }
        }

        /// <summary>
        /// Each correction changes X or Y, which moves ScreenRect, so every check reads the rect
        /// again. If the element is wider than the safe area, the xMax correction runs after the
        /// xMin one and leaves the right edge inside. Example: safe xMin 50 and rect xMin 30 gives
        /// X += 20. The differences are truncated to int.
        /// </summary>
        public override void CheckSafeArea(Rect safeArea)
        {
            if (ScreenRect.xMin < safeArea.xMin)
                X += (int)(safeArea.xMin - ScreenRect.xMin);
            if (ScreenRect.xMax > safeArea.xMax)
                X += (int)(safeArea.xMax - ScreenRect.xMax);
            if (ScreenRect.yMin < safeArea.yMin)
                Y += (int)(safeArea.yMin - ScreenRect.yMin);
            if (ScreenRect.yMax > safeArea.yMax)
                Y += (int)(safeArea.yMax - ScreenRect.yMax);
        }

        /// <summary>
        /// Maps the element's screen rectangle, given in reference-resolution units with y pointing
        /// down, to world space through the camera, then builds a transform that places and scales
        /// the given mesh bounds to cover it.
        /// </summary>
        protected Matrix4x4 CalculateMatrix(Camera cam, Bounds bounds, int width, int height, float refWidth, float refHeight)
		{
            Rect parentRect = _parent.ScreenRect;
            Vector2 tl = CalcScreenTopLeft(parentRect);
            Vector2 br = CalcScreenBottomRight(parentRect);

            // Only the height ratio is used, so reference units scale evenly on both axes.
            // Example: refHeight 720 on a 1080-pixel-high camera gives 1.5. The y values below are
            // flipped with refHeight - y because Unity screen space grows upward.
            float dyToRefMod = (float)(cam.pixelHeight) / refHeight;

            // calculate bounds that fit in the pixel pos and size
            Vector3 worldTl = new Vector3(tl.x, refHeight - tl.y);
            worldTl *= dyToRefMod;
            worldTl = cam.ScreenToWorldPoint(worldTl);
            Vector3 worldBr = new Vector3(br.x, refHeight - br.y);
            worldBr *= dyToRefMod;
            worldBr = cam.ScreenToWorldPoint(worldBr);

            // Dividing the world-space extent by the bounds size gives the scale at which the mesh
            // spans the rectangle exactly; zero-sized bounds would divide by zero.
            float sx = Math.Abs(worldTl.x - worldBr.x) / bounds.size.x;
            float sy = Math.Abs(worldTl.y - worldBr.y) / bounds.size.y;

            // move to midpos
            worldTl.z = cam.nearClipPlane + 1 + _zDepth - bounds.center.z;

            Matrix4x4 matrix = new Matrix4x4();
            // The translation is the world top-left corner, not the centre; the depth puts the
            // element one unit past the near plane plus its ZDepth, corrected by the mesh's own z
            // centre.
            matrix.SetTRS(worldTl, Quaternion.identity, new Vector3(sx, sy, 1));

            return matrix;
		}

        /// <summary>
        /// Negative when this element has the smaller ZDepth, so sorting orders elements by
        /// ascending depth.
        /// </summary>
        public int CompareTo(Drawable other)
        {
            return ZDepth - other.ZDepth;
        }
        public void ClearDirtyFlag()
        {
            _dirty = false;
        }

        /// <summary>
        /// Cleanup comes only from the subclass's DestroyResouces; the element is not detached from
        /// its parent here.
        /// </summary>
        public void Destroy()
        {
            DestroyResouces();
        }
    }
}
