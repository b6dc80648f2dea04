/*
 * An instant action that carries three required strings: a target id, a target position and an
 * attachment id. It stores them and serializes them as XML attributes.
 */
using System.Xml;

using GalsaNia.Game.Core.Game;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    [ActionType("AttachAction")]
	public class AttachAction : InstantAction
    {
        string targetId;
        public string TargetId
        {
            get { return targetId; }
            set { targetId = value; }
        }

        string targetPosition;
        public string TargetPosition
        {
            get { return targetPosition; }
            set { targetPosition = value; }
        }

        string attachmentId;
        public string AttachmentId
        {
            get { return attachmentId; }
            set { attachmentId = value; }
        }

        public override string Type
        {
            get { return "AttachAction"; }
        }

        public AttachAction()
        {

        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);

            // All three attributes are required, and reading throws if any of them is missing.
            TargetId = node.Attributes["targetId"].Value;
            // TargetPosition uses the attribute name position, not targetPosition, both when
            // reading and when writing.
            TargetPosition = node.Attributes["position"].Value;
            AttachmentId = node.Attributes["attachmentId"].Value;
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);

            // Writing comes after the base attributes, in the same order as the reads.
            node.SetAttribute("targetId", TargetId);
            node.SetAttribute("position", TargetPosition);
            node.SetAttribute("attachmentId", AttachmentId);
        }
    }
}
