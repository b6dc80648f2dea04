using System.Xml;

namespace GalsaNia.Game.Core.Game
{
    /// <summary>
    /// State of a scene inside the game state: the puppets (characters standing in the scene
    /// without being the avatar) are kept as "puppet" children of the scene element.
    /// </summary>
    public class SceneState
    {
        private XmlElement dataNode;

        public SceneState(XmlElement node)
        {
            dataNode = node;
        }

        /// <summary>
        /// Returns the puppet of the given character, creating it when create is set
        /// </summary>
        /// <returns>The puppet or null</returns>
        public Puppet GetPuppetByItemId(string itemId, bool create)
        {
            foreach (XmlNode node in dataNode.SelectNodes("puppet"))
            {
                XmlElement element = node as XmlElement;
                if (element.GetAttribute("characterref") == itemId)
                    return new Puppet(element);
            }

            if (!create)
                return null;

            XmlElement puppetNode = dataNode.OwnerDocument.CreateElement("puppet");
            puppetNode.SetAttribute("characterref", itemId);
            puppetNode.SetAttribute("locationref", "none");
            dataNode.AppendChild(puppetNode);

            return new Puppet(puppetNode);
        }

        /// <summary>
        /// Removes the puppet from the scene; null is ignored
        /// </summary>
        public void RemovePuppet(Puppet puppet)
        {
            if (puppet == null)
                return;

            if (puppet.Node.ParentNode == dataNode)
                dataNode.RemoveChild(puppet.Node);
        }
    }

    /// <summary>
    /// A character placed in a scene at a location
    /// </summary>
    public class Puppet
    {
        private XmlElement dataNode;

        public Puppet(XmlElement node)
        {
            dataNode = node;
        }

        internal XmlElement Node
        {
            get { return dataNode; }
        }

        public string LocationId
        {
            get { return dataNode.GetAttribute("locationref"); }
            set { dataNode.SetAttribute("locationref", value); }
        }
    }
}
