/*
 * An instant sequence action naming a character and a position by id, read from and written to the
 * characterref and positionref attributes.
 */
using System;
using System.Xml;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    /// <summary>
    /// Puts a character at a position at once, without walking there.
    /// </summary>
    [ActionType("PlaceAction")]
    public class PlaceAction : InstantAction
    {
        string character;
        public string Character
        {
            get { return character; }
            set { character = value; }
        }

        string position;
        public string Position
        {
            get { return position; }
            set { position = value; }
        }

        public override string Type
        {
            get { return "PlaceAction"; }
        }

        public PlaceAction()
        {

        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);
            // A missing attribute leaves its field as it was, which is null on a fresh action.
            if (node.Attributes["characterref"] != null)
                this.Character = node.Attributes["characterref"].Value;

            if (node.Attributes["positionref"] != null)
                this.Position = node.Attributes["positionref"].Value;
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);
            node.SetAttribute("characterref", this.Character);
            node.SetAttribute("positionref", this.Position);
        }

        /// <summary>
        /// Both ids are checked on their own, so one rename can update the character, the position,
        /// or both.
        /// </summary>
        public override void ReplaceId(string oldId, string newId)
        {
            if (character == oldId)
                character = newId;
            if (position == oldId)
                position = newId;
        }
    }
}
