/*
 * Holds an ordered list of child nodes and keeps each child's Parent pointing back at the
 * container. Adding a child twice has no effect, and Children is null until the first AddChild.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace GalsaNia.UnityPlugins.Game.GUI.Html {
	class HtmlContainer {

		List<HtmlNode> _children = null;

		public IEnumerable<HtmlNode> Children {
			get {
				return _children;
			}
		}

		public void AddChild(HtmlNode child) {
			if (_children == null) _children = new List<HtmlNode>();
			if (!_children.Contains(child)) {
				_children.Add(child);
				child.Parent = this;
			}
		}

		public void RemoveChild(HtmlNode child) {
			if (_children.Contains(child)) {
				_children.Remove(child);
				child.Parent = null;
			}
		}
	}
}
