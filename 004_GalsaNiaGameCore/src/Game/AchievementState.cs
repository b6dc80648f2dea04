/*
 * Reads and writes one achievement's progress directly on its XML element in the game state, so
 * each change lands in that element at once. Granted and the count are attributes of the element.
 * Each collected flag is a "flag" child with a name attribute.
 */
using System.Collections.Generic;
using System.Xml;

namespace GalsaNia.Game.Core.Game
{
    /// <summary>
    /// Progress of one achievement inside the game state: granted flag, counter and the flags
    /// collected towards it.
    /// </summary>
    public class AchievementState
    {
        private XmlElement dataNode;

        public AchievementState(XmlElement node)
        {
            dataNode = node;
        }

        public bool Granted
        {
            // Compares with true.ToString(), which is "True". A missing attribute gives "" and so
            // reads false, and so does a lower-case "true".
            get { return dataNode.GetAttribute("granted") == true.ToString(); }
            set { dataNode.SetAttribute("granted", value.ToString()); }
        }

        public int Count
        {
            get
            {
                int result;
                // A missing or non-numeric count reads as 0, so the first increment stores 1.
                if (int.TryParse(dataNode.GetAttribute("count"), out result))
                    return result;
                return 0;
            }
            set { dataNode.SetAttribute("count", value.ToString()); }
        }

        public bool HasFlag(string flag)
        {
            return GetFlags().Contains(flag);
        }

        /// <summary>
        /// Adds the flag; returns false if it was already set
        /// </summary>
        public bool AddFlag(string flag)
        {
            // Already-set flags are refused, so AddFlag never creates a second child with the same
            // name.
            if (HasFlag(flag))
                return false;

            XmlElement flagNode = dataNode.OwnerDocument.CreateElement("flag");
            flagNode.SetAttribute("name", flag);
            dataNode.AppendChild(flagNode);
            return true;
        }

        private List<string> GetFlags()
        {
            List<string> result = new List<string>();
            foreach (XmlNode node in dataNode.SelectNodes("flag"))
                result.Add((node as XmlElement).GetAttribute("name"));
            return result;
        }
    }
}
