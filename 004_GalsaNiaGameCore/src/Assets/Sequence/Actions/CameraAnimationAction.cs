/*
 * A dynamic-time camera action that holds an optional shot name. Start finishes it at once. The
 * shot is written only when it is non-empty, so an empty shot and a missing attribute both read
 * back as null.
 */
using System.Xml;
using System.Xml.Serialization;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    [ActionType("CameraAnimationAction")]
    public class CameraAnimationAction : DynamicTimeAction
    {
        string shot;
        public string Shot
        {
            get { return shot; }
            set { shot = value; }
        }

        public override string Type
        {
            get
            {
                return "CameraAnimationAction";
            }
        }

        protected override void Start()
        {
            // Done is set straight away, so the action completes on its first start.
            Done = true;
        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);

            // Without a shot attribute the current Shot value is left in place.
            if (node.Attributes["shot"] != null)
                this.Shot = node.Attributes["shot"].Value;
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);
            if (!string.IsNullOrEmpty(this.Shot))
                node.SetAttribute("shot", this.Shot);
        }
    }
}
