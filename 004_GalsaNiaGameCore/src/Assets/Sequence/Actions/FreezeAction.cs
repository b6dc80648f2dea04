/*
 * An instant action that stores a character reference and a freeze flag, read from optional
 * characterref and freeze attributes and always written back.
 */
using System;
using System.Xml;

using GalsaNia.Game.Core.Game;
using GalsaNia.Game.Core.Assets;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    [ActionType("FreezeAction")]
    public class FreezeAction : InstantAction
    {
        string character;
        public string Character
        {
            get { return character; }
            set { character = value; }
        }

		bool freeze;
		public bool Freeze
		{
			get { return freeze; }
			set { freeze = value;  }
		}

        public override string Type
        {
            get { return "FreezeAction"; }
        }

        public FreezeAction()
        {

        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);
			// Boolean.Parse ignores letter case, so the True or False written by ToString reads
			// back, while any other text throws.
			if (node.Attributes["freeze"] != null)
				this.Freeze = Boolean.Parse(node.Attributes["freeze"].Value);

            if (node.Attributes["characterref"] != null)
                this.Character = node.Attributes["characterref"].Value;
        }

        public override void ToXml(XmlElement node)
        {
			base.ToXml(node);
			// The flag is always written, so a false value is saved as False instead of being left
			// out.
			node.SetAttribute("freeze", this.Freeze.ToString());
            node.SetAttribute("characterref", this.Character);
        }
    }
}
