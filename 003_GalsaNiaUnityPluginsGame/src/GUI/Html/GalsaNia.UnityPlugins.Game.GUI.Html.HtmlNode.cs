/*
 * Represents one element of a parsed HTML tree with its attribute map, an optional text value and
 * a link to its containing HtmlContainer. Id reads the "id" attribute, and ToString prints the
 * runtime type, the value and the attributes for inspection.
 */
using System.Collections.Generic;

namespace GalsaNia.UnityPlugins.Game.GUI.Html
{
    class HtmlNode : HtmlContainer // not to be confused with XmlNode
    {
        public Dictionary<string, string> Attributes
        {
            get { return _attributes; }
        }

        public string Value
        {
            get { return _value; }
        }

        public HtmlContainer Parent
        {
            get { return _parent; }
            set
            {
                // Reassigning calls RemoveChild on the previous container and then stores the new
                // one; the setter itself never calls AddChild on the new container.
                if (_parent != value)
                {
                    if (_parent != null)
                        _parent.RemoveChild(this);

                    _parent = value;
                }
            }
        }

        public string Id
        {
            get
            {
                // Returns null both when there are no attributes and when no "id" key exists, so
                // callers cannot tell those cases apart.
                if (_attributes != null && _attributes.ContainsKey("id"))
                    return _attributes["id"];

                return null;
            }
        }

        public HtmlNode(Dictionary<string, string> attributes, HtmlNode parent)
        {
            _attributes = attributes;
            // Goes through the Parent setter, but _parent is still null at this point, so no
            // RemoveChild call happens during construction.
            Parent = parent;
        }

        protected Dictionary<string, string> _attributes = null;
        protected string _value = null;

        private HtmlContainer _parent = null;

        public override string ToString()
        {
            if (_attributes != null)
            {
                string n = "";

                bool first = true;
                foreach (KeyValuePair<string, string> pair in _attributes)
                {
                    // The first flag suppresses the leading comma, so attributes id=a and class=b
                    // produce "id=a,class=b".
                    n += string.Format("{0}{1}={2}", (first ? "" : ","), pair.Key, pair.Value);
                    first = false;
                }

                return string.Format("{0}:{1}\n[{2}]", GetType(), Value, n);
            }
            else
            {
                return string.Format("{0}:{1}", GetType(), Value);
            }
        }
    }
}
