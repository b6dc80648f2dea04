/*
 * An instant sequence action naming a character by id and the posture to give it, kept as the
 * characterref and posture attributes.
 */
using System;
using System.Xml;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    /// <summary>
    /// Sets the posture (e.g. sitting) of a character.
    /// </summary>
    [ActionType("PostureAction")]
    public class PostureAction : InstantAction
    {
        string character;
        public string Character
        {
            get { return character; }
            set { character = value; }
        }

        string posture;
        public string Posture
        {
            get { return posture; }
            set { posture = value; }
        }

        public override string Type
        {
            get { return "PostureAction"; }
        }

        public PostureAction()
        {

        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);
            // Each attribute is optional on load; a missing one leaves its field unchanged, which
            // is null on a new action.
            if (node.Attributes["characterref"] != null)
                this.Character = node.Attributes["characterref"].Value;

            if (node.Attributes["posture"] != null)
                this.Posture = node.Attributes["posture"].Value;
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);
            // Both attributes are written on save whether or not they were loaded.
            node.SetAttribute("characterref", this.Character);
            node.SetAttribute("posture", this.Posture);
        }
    }
}
