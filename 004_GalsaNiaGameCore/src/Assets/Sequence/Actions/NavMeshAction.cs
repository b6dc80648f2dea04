/*
 * An instant sequence action holding a navigation mesh layer name and a flag to switch that layer
 * on or off, with both stored as attributes of the action's xml element.
 */
using System;
using System.Xml;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    /// <summary>
    /// Enables or disables a navigation mesh layer for the avatar.
    /// </summary>
    [ActionType("NavMeshAction")]
    public class NavMeshAction : InstantAction
    {
        string navMeshLayer;
        public string NavMeshLayer
        {
            get { return navMeshLayer; }
            set { navMeshLayer = value; }
        }

        bool enabled;
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        public override string Type
        {
            get { return "NavMeshAction"; }
        }

        public NavMeshAction()
        {

        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);
            if (node.Attributes["layer"] != null)
                this.NavMeshLayer = node.Attributes["layer"].Value;

            // Boolean.Parse accepts "true" or "false" in any letter case and throws on anything
            // else; ToXml writes "True" or "False", which reads back.
            if (node.Attributes["enabled"] != null)
                this.Enabled = Boolean.Parse(node.Attributes["enabled"].Value);
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);
            // Both attributes are written on every save, whether or not they were present when
            // loaded.
            node.SetAttribute("layer", this.NavMeshLayer);
            node.SetAttribute("enabled", this.Enabled.ToString());
        }
    }
}
