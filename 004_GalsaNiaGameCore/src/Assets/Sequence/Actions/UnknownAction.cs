/*
 * Preserves an action element the editor cannot interpret: it keeps a clone of the XML, reports
 * the element's type attribute as Type, and finishes at once when run. When saved, it writes the
 * clone back in place of its own element.
 */
using System;
using System.Xml;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    /// <summary>
    /// only for action editing
    /// </summary>
    public class UnknownAction : SeqAction
    {
        private XmlNode copy;
        
        public override string Type
        {
            get { if (copy != null && copy.Attributes["type"] != null) return copy.Attributes["type"].Value; return "UnknownAction"; }
        }
        
        protected override void Start()
        {
            Done = true;
        }

        public override void FromXml(System.Xml.XmlNode node)
        {
            base.FromXml(node);
            copy = node.Clone();
        }

        public override void ToXml(System.Xml.XmlElement node)
        {
            base.ToXml(node);
            // Whatever base.ToXml wrote is discarded, and the element must already have a parent
            // for the swap.
            node.ParentNode.ReplaceChild(node.OwnerDocument.ImportNode(copy,true),node);
        }
    }
}
