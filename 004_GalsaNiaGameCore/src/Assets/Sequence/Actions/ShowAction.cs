/*
 * An instant sequence action naming the one scene object it shows, by the id kept in its
 * sceneObjectId attribute.
 */
using System;
using System.Xml;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    /// <summary>
    /// Makes a scene object visible and interactive.
    /// </summary>
    [ActionType("ShowAction")]
    public class ShowAction : InstantAction
    {
        string sceneObjectId;
        public string SceneObjectId
        {
            get { return sceneObjectId; }
            set { sceneObjectId = value; }
        }

        public override string Type
        {
            get { return "ShowAction"; }
        }

        public ShowAction()
        {

        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);
            // Without the attribute the id stays null.
            if (node.Attributes["sceneObjectId"] != null)
                this.SceneObjectId = node.Attributes["sceneObjectId"].Value;
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);
            node.SetAttribute("sceneObjectId", this.SceneObjectId);
        }

        /// <summary>
        /// A rename updates the stored id only when it equals the old id exactly, by ordinal string
        /// comparison.
        /// </summary>
        public override void ReplaceId(string oldId, string newId)
        {
            if (sceneObjectId == oldId)
                sceneObjectId = newId;
        }
    }
}
