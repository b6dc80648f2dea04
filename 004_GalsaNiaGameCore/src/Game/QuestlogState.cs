using System.Collections.Generic;
using System.Xml;

namespace GalsaNia.Game.Core.Game
{
    /// <summary>
    /// The notebook inside the game state: quests with their slots and hints, and notes.
    /// <code>
    /// &lt;questlog&gt;
    ///   &lt;quest id=".." title=".." active="False"&gt;
    ///     &lt;slot id=".." visible="False" enabled="True"&gt;
    ///       &lt;text&gt;html line&lt;/text&gt;
    ///       &lt;hint id=".." visible="False" enabled="False"&gt;html line&lt;/hint&gt;
    ///     &lt;/slot&gt;
    ///   &lt;/quest&gt;
    ///   &lt;note id=".." title=".." visible="False"&gt;&lt;text&gt;html line&lt;/text&gt;&lt;/note&gt;
    /// &lt;/questlog&gt;
    /// </code>
    /// </summary>
    public class QuestlogState
    {
        /// <summary>
        /// The sections of the notebook, in the order they are browsed
        /// </summary>
        public enum State
        {
            Unknown = -1,
            Index = 0,
            Notes = 1,
            Secrets = 2
        }

        /// <summary>
        /// An entry of the notebook's index: the title shown, the section it opens ("notes" or
        /// "secrets") and the number of the entry within that section
        /// </summary>
        public class Index
        {
            public string TextId { get; private set; }
            public string Category { get; private set; }
            public int Page { get; private set; }

            public Index(string textId, string category, int page)
            {
                TextId = textId;
                Category = category;
                Page = page;
            }
        }

        private XmlElement dataNode;

        public QuestlogState(XmlElement node)
        {
            dataNode = node;
        }

        public XmlElement Node
        {
            get { return dataNode; }
        }

        public bool IsEmpty
        {
            get { return dataNode.SelectSingleNode("quest|note") == null; }
        }

        /// <summary>
        /// Copies quests and notes of a default notebook into the state
        /// </summary>
        public void Import(XmlNode notebookRoot)
        {
            foreach (XmlNode node in notebookRoot.SelectNodes("quest|note"))
                dataNode.AppendChild(dataNode.OwnerDocument.ImportNode(node, true));
        }

        public XmlElement GetQuest(string questId, bool create)
        {
            return GetChild(dataNode, "quest", questId, create);
        }

        public XmlElement GetSlot(string questId, string slotId, bool create)
        {
            XmlElement quest = GetQuest(questId, create);
            if (quest == null)
                return null;
            return GetChild(quest, "slot", slotId, create);
        }

        public XmlElement GetHint(string questId, string slotId, string hintId, bool create)
        {
            XmlElement slot = GetSlot(questId, slotId, create);
            if (slot == null)
                return null;
            return GetChild(slot, "hint", hintId, create);
        }

        public XmlElement GetNote(string noteId, bool create)
        {
            return GetChild(dataNode, "note", noteId, create);
        }

        /// <summary>
        /// Active quests in document order
        /// </summary>
        public List<XmlElement> GetActiveQuests()
        {
            return GetFlagged(dataNode, "quest", "active");
        }

        /// <summary>
        /// Visible notes in document order
        /// </summary>
        public List<XmlElement> GetVisibleNotes()
        {
            return GetFlagged(dataNode, "note", "visible");
        }

        /// <summary>
        /// Visible slots of a quest in document order
        /// </summary>
        public List<XmlElement> GetVisibleSlots(XmlElement quest)
        {
            return GetFlagged(quest, "slot", "visible");
        }

        public static bool GetFlag(XmlElement element, string flag, bool defaultValue)
        {
            if (!element.HasAttribute(flag))
                return defaultValue;
            return element.GetAttribute(flag) == true.ToString();
        }

        /// <summary>
        /// Sets the flag; returns true if its value changed
        /// </summary>
        public static bool SetFlag(XmlElement element, string flag, bool value, bool defaultValue)
        {
            bool old = GetFlag(element, flag, defaultValue);
            element.SetAttribute(flag, value.ToString());
            return old != value;
        }

        /// <summary>
        /// Title of a quest or note, its id when it has none
        /// </summary>
        public static string GetTitle(XmlElement element)
        {
            if (element.HasAttribute("title"))
                return element.GetAttribute("title");
            return element.GetAttribute("id");
        }

        /// <summary>
        /// The html lines of an element's "text" children
        /// </summary>
        public static List<string> GetTexts(XmlElement element)
        {
            List<string> result = new List<string>();
            foreach (XmlNode node in element.SelectNodes("text"))
                result.Add(node.InnerText);
            return result;
        }

        private static List<XmlElement> GetFlagged(XmlElement parent, string name, string flag)
        {
            List<XmlElement> result = new List<XmlElement>();
            foreach (XmlNode node in parent.SelectNodes(name))
            {
                XmlElement element = node as XmlElement;
                if (GetFlag(element, flag, false))
                    result.Add(element);
            }
            return result;
        }

        private static XmlElement GetChild(XmlElement parent, string name, string id, bool create)
        {
            foreach (XmlNode node in parent.SelectNodes(name))
            {
                XmlElement element = node as XmlElement;
                if (element.GetAttribute("id") == id)
                    return element;
            }

            if (!create)
                return null;

            XmlElement child = parent.OwnerDocument.CreateElement(name);
            child.SetAttribute("id", id);
            parent.AppendChild(child);
            return child;
        }
    }
}
