/*
 * Keeps the party as "member" child elements of the given element, each naming a character in its
 * characterref attribute, and changes that XML in place. Every lookup goes through FindMember,
 * which walks the members in document order and matches the id exactly.
 */
using System.Xml;

namespace GalsaNia.Game.Core.Game
{
    /// <summary>
    /// The characters of the player's party, kept as "member" children of the party element.
    /// </summary>
    public class PartyState
    {
        private XmlElement dataNode;

        public PartyState(XmlElement node)
        {
            dataNode = node;
        }

        public bool Contains(string characterId)
        {
            return FindMember(characterId) != null;
        }

        public void AddMember(string characterId)
        {
            // AddMember never adds a second entry for an id that is already there.
            if (FindMember(characterId) != null)
                return;

            XmlElement member = dataNode.OwnerDocument.CreateElement("member");
            member.SetAttribute("characterref", characterId);
            dataNode.AppendChild(member);
        }

        public void RemoveMember(string characterId)
        {
            XmlElement member = FindMember(characterId);
            // An id not in the party is ignored. If the XML holds duplicates, only the first match
            // is removed.
            if (member != null)
                dataNode.RemoveChild(member);
        }

        private XmlElement FindMember(string characterId)
        {
            foreach (XmlNode node in dataNode.SelectNodes("member"))
            {
                XmlElement element = node as XmlElement;
                if (element.GetAttribute("characterref") == characterId)
                    return element;
            }
            return null;
        }
    }
}
