/*
 * Parses a small tag-based markup string into child nodes: paragraphs and numbered headlines that
 * carry their inner text, and images that carry only attributes. load walks the text and tag
 * entries in turn, consuming the text and closing tag that follow each paragraph or headline. It
 * stops at the first closing tag that does not match.
 */
using System;
using System.Collections.Generic;

namespace GalsaNia.UnityPlugins.Game.GUI.Html
{
    internal class SimpleHtmlDocument : HtmlContainer
    {
        public const string HTML_TAG_PARAGRAPH = "p";
        public const string HTML_TAG_HEADLINE = "h";
        public const string HTML_TAG_IMAGE = "img";
        private static char[] SPLIT_CHARS = { '<', '>' };

        public void load(string doc)
        {
            // Splitting on both angle brackets and keeping empty entries yields an alternating
            // list of text and tag bodies, e.g. "<p size=20>Hi</p>" gives "", "p size=20", "Hi", "/p", "".
            string[] nodes = doc.Split(SPLIT_CHARS, StringSplitOptions.None);

            for (int i = 0; i < nodes.Length; i++)
            {
                string node = nodes[i];
                // The tag name is the first space-separated word, lowercased, so "P size=20"
                // yields "p".
                string type = node.Split(new char[] { ' ' })[0].ToLower();

                if (type.StartsWith(HTML_TAG_PARAGRAPH))
                {
                    // The pre-increments move i onto the text entry after the tag and then onto
                    // the closing tag, so the loop's own increment continues past the whole
                    // element.
                    AddChild(new Paragaph(GetAttributes(node), nodes[++i]));
                    if (!nodes[++i].ToLower().Equals("/" + type))
                    { return; }
                }
                else if (type.StartsWith(HTML_TAG_HEADLINE) && node[1] >= '0' && node[1] <= '9')
                {
                    int headlineType = -1;
                    // For "h2" the substring after the leading h is "2", giving headline level 2.
                    // If parsing fails, no node is added, but the text and closing tag are still
                    // skipped.
                    if (int.TryParse(type.Substring(1, type.Length - 1), out headlineType))
                    {
                        AddChild(new Headline(GetAttributes(node), nodes[++i], headlineType));
                    }
                    if (!nodes[++i].ToLower().Equals("/" + type))
                    { return; }
                }
                else if (type.StartsWith(HTML_TAG_IMAGE))
                {
                    AddChild(new Image(GetAttributes(node)));
                }
            }
        }

        /// <summary>
        /// Returns null when the tag has no attributes. Otherwise each word after the name is split
        /// at '=' and quotes are removed from the value, so src="a" becomes src -&gt; a. The last
        /// word is skipped when the tag ends with "/", as in "img src=x /".
        /// </summary>
        private static Dictionary<string, string> GetAttributes(string node)
        {
            string[] parts = node.Split(new char[] { ' ' });
            if (parts.Length > 1)
            {
                Dictionary<string, string> attributes = new Dictionary<string, string>();
                for (int p = 1; p < parts.Length - (node.EndsWith("/") ? 1 : 0); p++)
                {
                    string attribute = parts[p];
                    string[] keyValue = attribute.Split(new char[] { '=' });
                    attributes.Add(keyValue[0], keyValue[1].Replace("\"", ""));
                }
                return attributes;
            }
            return null;
        }
    }

    internal class Headline : HtmlNode
    {
        private int _type = -1;

        public Headline(Dictionary<string, string> attributes, string value, int type, HtmlNode parent = null) : base(attributes, parent)
        {
            _value = value;
            _type = type;
        }
    }

    internal class Paragaph : HtmlNode
    {
        public Paragaph(Dictionary<string, string> attributes, string value, HtmlNode parent = null) : base(attributes, parent)
        {
            _value = value;
        }
    }

    internal class Image : HtmlNode
    {
        public Image(Dictionary<string, string> attributes, HtmlNode parent = null) : base(attributes, parent)
        {
            _attributes = attributes;
        }
    }
}
