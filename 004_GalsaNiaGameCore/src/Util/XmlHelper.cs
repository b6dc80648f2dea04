/*
 * Wraps one XmlElement and converts between its strings and typed values: attributes through
 * Convert and ToText, text content through the date and time span pairs, child elements through
 * SelectSingleNode lookups that return new helpers. A helper holds no state but the element, so
 * several helpers may wrap the same node and see each other's changes.
 */
using System;
using System.Globalization;
using System.Xml;

namespace GalsaNia.Game.Core.Util
{
    /// <summary>
    /// Typed access to an xml element: attributes, child elements and text content.
    /// Values are written culture invariant; dates and time spans in round-trip form.
    /// </summary>
    public class XmlHelper
    {
        private XmlElement element;

        public XmlHelper(XmlElement element)
        {
            this.element = element;
        }

        public XmlDocument Document
        {
            get { return element.OwnerDocument; }
        }

        public T GetAttribute<T>(string name)
        {
            // A missing attribute reads as "" and so turns into default(T), e.g. 0 for int or null
            // for string.
            return Convert<T>(element.GetAttribute(name));
        }

        public void SetAttribute<T>(string name, T value)
        {
            element.SetAttribute(name, ToText(value));
        }

        /// <summary>
        /// The first child element of that name, null if there is none
        /// </summary>
        public XmlHelper GetChildNode(string name)
        {
            XmlElement child = GetElement(name);
            return child != null ? new XmlHelper(child) : null;
        }

        public XmlHelper GetOrCreateChildNode(string name)
        {
            XmlElement child = GetElement(name);
            // The new child is appended after any existing children.
            if (child == null)
            {
                child = element.OwnerDocument.CreateElement(name);
                element.AppendChild(child);
            }
            return new XmlHelper(child);
        }

        public XmlElement GetElement(string name)
        {
            return element.SelectSingleNode(name) as XmlElement;
        }

        /// <summary>
        /// Copies the element (from any document) into this element
        /// </summary>
        public XmlElement ImportElement(XmlElement other)
        {
            // Nodes of another document cannot be appended directly, so a deep copy owned by this
            // document is made first.
            XmlElement imported = (XmlElement)element.OwnerDocument.ImportNode(other, true);
            element.AppendChild(imported);
            return imported;
        }

        public string GetText()
        {
            return element.InnerText;
        }

        public void SetText(string text)
        {
            element.InnerText = text ?? "";
        }

        public DateTime GetDateTime()
        {
            // RoundtripKind keeps the Utc or Local kind that the "o" format in SetDateTime writes.
            return DateTime.Parse(element.InnerText, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }

        public void SetDateTime(DateTime value)
        {
            element.InnerText = value.ToString("o", CultureInfo.InvariantCulture);
        }

        public TimeSpan GetTimeSpan()
        {
            return TimeSpan.Parse(element.InnerText, CultureInfo.InvariantCulture);
        }

        public void SetTimeSpan(TimeSpan value)
        {
            // Constant format: one day and two hours is written "1.02:00:00", which GetTimeSpan
            // reads back.
            element.InnerText = value.ToString("c", CultureInfo.InvariantCulture);
        }

        private static string ToText<T>(T value)
        {
            if (value == null)
                return "";
            // Invariant culture keeps 1.5 as "1.5" under any locale; a bool is written "True".
            return System.Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static T Convert<T>(string text)
        {
            if (string.IsNullOrEmpty(text))
                return default(T);

            Type type = typeof(T);
            // Enums are read by member name, case-sensitive, or by their number.
            if (type.IsEnum)
                return (T)Enum.Parse(type, text);

            // ChangeType throws when the text does not fit T, e.g. "abc" for int.
            return (T)System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}
