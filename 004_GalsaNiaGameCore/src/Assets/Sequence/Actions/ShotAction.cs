/*
 * Switches the context to the named shot and finishes immediately; the shot name and an optional
 * tween flag are stored as XML attributes.
 */
using System;
using System.Xml;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    [ActionType("ShotAction")]
    public class ShotAction : DynamicTimeAction
    {
        private string shot;
        private bool tween;
        
        public override string Type
        {
            get { return "ShotAction"; }
        }

        public string Shot { get { return shot; } set { shot = value; } }
        public bool Tween { get { return tween; } set { tween = value; } }

        public ShotAction()
        {
            Tween = false;
        }

        protected override void Start()
        {
            context.SetCurrentShot( Shot );
            Done = true;
        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);
            // The shot2 attribute is read without a null check, so an element lacking it throws,
            // while a missing tween leaves the false default.
            Shot = node.Attributes["shot2"].Value;
            if (node.Attributes["tween"] != null)
                Tween = bool.Parse(node.Attributes["tween"].Value);
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);
            node.SetAttribute("shot2", Shot);
            // Tween is written only when true, and reading an element without it gives back the
            // same false default.
            if (Tween)
                node.SetAttribute("tween", Tween.ToString());
        }
    }
}
