/*
 * Stores a sound identifier under the PlaySoundAction type and finishes as soon as it starts.
 */
using System;
using System.Xml;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    [ActionType("PlaySoundAction")]
    public class SoundAction : DynamicTimeAction
    {
        private string soundId;
        public string SoundId { get { return soundId; } set { soundId = value; } }
        
        public override string Type
        {
            get { return "PlaySoundAction"; }
        }
        
        public SoundAction()
        {
            // The empty default means ToXml always has a value to write for soundId.
            SoundId="";
        }

        protected override void Start()
        {
            Done = true;
        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);
            // A missing soundId attribute keeps the current value, which is empty for a fresh
            // instance.
            if (node.Attributes["soundId"] != null)
                SoundId = node.Attributes["soundId"].Value;
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);
            node.SetAttribute("soundId", SoundId);
        }
    }
}
