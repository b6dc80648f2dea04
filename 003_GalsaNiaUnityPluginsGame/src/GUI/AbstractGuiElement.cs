/*
 * Keeps an ordered list of child drawables with no duplicates, and keeps each child's Parent
 * pointing back at this element as children are added or removed. Subclasses supply the screen
 * rectangle and the safe-area clipping.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.GUI
{
    public abstract class AbstractGuiElement
    {
        private int _layer = 0;
        private bool _isClippingSafe;

        /// <summary>
        /// Clips the object with the specified area, if it exceeds it.
        /// </summary>
        public abstract void CheckSafeArea(Rect safeArea);

        public abstract Rect ScreenRect { get; }

        private List<Drawable> _children = new List<Drawable>();

        public IEnumerable<Drawable> Children { get { return _children; } }

        /// <summary>
        /// Adding a child that is already present does nothing, so its Parent is not reassigned.
        /// </summary>
        public void AddChild(Drawable child)
        {
            if (!_children.Contains(child))
            {
                _children.Add(child);
                child.Parent = this;
            }
        }

        public void RemoveChild(Drawable child)
        {
            if (_children.Contains(child))
            {
                _children.Remove(child);
                child.Parent = null;
            }
        }

        public virtual int Layer
        {
            get { return _layer; }
            set { _layer = value; }
        }

        public bool IsClippingSafe { get => _isClippingSafe; set => _isClippingSafe = value; }

        /// <summary>
        /// List.Sort uses Drawable's default comparer, so Drawable must define an ordering for this
        /// call to succeed.
        /// </summary>
        internal void SortChildren()
        {
            _children.Sort();
        }
    }
}
