/*
 * An instant action that stores a character reference and an emotion name, kept in the
 * characterref and emotion attributes. Both are optional when read and always written.
 */
using System;
using System.Xml;

using GalsaNia.Game.Core.Game;
using GalsaNia.Game.Core.Assets;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    [ActionType("EmotionAction")]
    public class EmotionAction : InstantAction
    {
        string character;
        public string Character
        {
            get { return character; }
            set { character = value; }
        }

        string emotion;
        public string Emotion
        {
            get { return emotion; }
            set { emotion = value; }
        }

        public override string Type
        {
            get { return "EmotionAction"; }
        }

        public EmotionAction()
        {

        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);

            // A missing attribute leaves its property as it was, which is null on a new instance.
            if (node.Attributes["emotion"] != null)
                this.Emotion = node.Attributes["emotion"].Value;

            if (node.Attributes["characterref"] != null)
                this.Character = node.Attributes["characterref"].Value;
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);
            // Both values are written even when they were never loaded.
            node.SetAttribute("emotion", this.Emotion);
            node.SetAttribute("characterref", this.Character);
        }
    }
}
