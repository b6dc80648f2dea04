/*
 * Reads and writes a scene object's data on its XML element. GetData finds the child named after
 * the datum and returns one of its attributes; SetData creates the child when needed and sets the
 * attribute. A missing element or attribute yields the caller's default.
 */
using System;
using System.Globalization;
using System.Xml;
using GalsaNia.Game.Core.Util;

namespace GalsaNia.Game.Core.Game
{
    /// <summary>
    /// Data a scene object keeps between scene changes. Each datum is a child element named
    /// after it, its values are attributes, e.g. &lt;posture value="sit"/&gt;.
    /// </summary>
    public class PersistenceState
    {
        private XmlElement dataNode;

        public PersistenceState(XmlElement node)
        {
            dataNode = node;
        }

        public bool HasData(string name)
        {
            // The name is used as an XPath expression, so a plain name selects the first child
            // element with that name.
            return dataNode.SelectSingleNode(name) != null;
        }

        public string GetData(string name, string attribute, string defaultValue)
        {
            XmlElement element = dataNode.SelectSingleNode(name) as XmlElement;
            if (element == null || !element.HasAttribute(attribute))
                return defaultValue;

            return element.GetAttribute(attribute);
        }

        public T GetData<T>(string name, string attribute, T defaultValue)
        {
            // A null default tells a missing value apart from an empty attribute, which is still
            // converted.
            string value = GetData(name, attribute, (string)null);
            if (value == null)
                return defaultValue;

            Type type = typeof(T);
            // Enum.Parse takes a member name (case-sensitive) or a number; any other text throws.
            if (type.IsEnum)
                return (T)Enum.Parse(type, value);

            // The invariant culture makes "1.5" read as 1.5 for a float on any locale; unparseable
            // text throws.
            return (T)Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        public void SetData<T>(string name, string attribute, T value)
        {
            new XmlHelper(dataNode).GetOrCreateChildNode(name).SetAttribute(attribute, value);
        }
    }
}
