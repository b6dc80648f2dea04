/*
 * Wraps one topic element of the saved game state and reads and writes its active flag and its
 * title and sequence references as attributes. The constructor fills in whichever of these
 * attributes are missing, so the getters find a value afterwards. The setters write straight
 * through to the element, so each change lands in the state document at once.
 */
using System.Xml;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;

namespace GalsaNia.Game.Core.Game
{
    /// <summary>
    /// State of a dialog topic inside the game state. A new entry starts inactive with the
    /// title and sequence the topic asset names as its defaults.
    /// </summary>
    public class TopicState
    {
        private XmlElement dataNode;

        public TopicState(XmlElement node)
        {
            dataNode = node;

            // Written as "False", the form bool.ToString gives, which the Active getter parses
            // back.
            if (!dataNode.HasAttribute("active"))
                dataNode.SetAttribute("active", false.ToString());

            if (!dataNode.HasAttribute("titleref") || !dataNode.HasAttribute("sequenceref"))
            {
                // The pool is consulted only when a reference is missing; if the lookup yields no
                // Topic, each missing ref gets "none".
                Topic topic = PoolManager.Instance.GetAssetById(dataNode.GetAttribute("idref")) as Topic;

                if (!dataNode.HasAttribute("titleref"))
                    dataNode.SetAttribute("titleref", topic != null ? topic.DefaultTitle.AssetId : "none");

                if (!dataNode.HasAttribute("sequenceref"))
                    dataNode.SetAttribute("sequenceref", topic != null ? topic.DefaultSequence.AssetId : "none");
            }
        }

        public bool Active
        {
            // bool.Parse accepts "True" or "False" in any case and throws on any other text.
            get { return bool.Parse(dataNode.GetAttribute("active")); }
            set { dataNode.SetAttribute("active", value.ToString()); }
        }

        public string TitleRef
        {
            get { return dataNode.GetAttribute("titleref"); }
            set { dataNode.SetAttribute("titleref", value); }
        }

        public string SequenceRef
        {
            get { return dataNode.GetAttribute("sequenceref"); }
            set { dataNode.SetAttribute("sequenceref", value); }
        }
    }
}
