/*
 * Adds a required hint id to quest slot actions, read from and written to the hintId attribute
 * next to whatever the base class stores.
 */
using System.Xml;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
	public abstract class AbstractQuestSlotHintAction : AbstractQuestSlotAction
    {
       private string hintId;
       public string HintId
       {
           get { return this.hintId; }
           set { this.hintId = value; }
       }

       public override void FromXml(XmlNode node)
       {
           base.FromXml(node);
           // A missing hintId attribute throws here, because its Value is read without a null
           // check.
           this.HintId = node.Attributes["hintId"].Value;
       }

       public override void ToXml(XmlElement node)
       {
           // The hint id is written before the base attributes, while reading takes the base
           // first.
           node.SetAttribute("hintId", this.HintId);
           base.ToXml(node);
       }
    }
}
