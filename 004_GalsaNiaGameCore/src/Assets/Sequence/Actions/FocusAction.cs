/*
 * An instant action that stores a character reference and a target reference, read from optional
 * characterref and targetref attributes and always written back.
 */
using System;
using System.Xml;

using GalsaNia.Game.Core.Game;
using GalsaNia.Game.Core.Assets;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    [ActionType("FocusAction")]
    public class FocusAction : InstantAction
    {
        string character;
        public string Character
        {
            get { return character; }
            set { character = value; }
        }

        string target;
        public string Target
        {
            get { return target; }
            set { target = value; }
        }

        public override string Type
        {
            get { return "FocusAction"; }
        }

        public FocusAction()
        {

        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);

            // A missing targetref leaves Target unchanged, which is null on a fresh instance.
            if(node.Attributes["targetref"] != null)
                this.Target = node.Attributes["targetref"].Value;

            if (node.Attributes["characterref"] != null)
                this.Character = node.Attributes["characterref"].Value;
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);

            // Target comes before characterref here, matching the order of the reads.
            node.SetAttribute("targetref", this.Target);
            node.SetAttribute("characterref", this.Character);
        }
    }
}
