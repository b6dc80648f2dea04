/*
 * A fixed-time camera action that holds a target field of view and a duration. Both are floats
 * parsed and written with the invariant culture, and Start marks the action done at once. Missing
 * attributes keep the current values, which are zero on a fresh instance, and both attributes are
 * always written.
 */
using System;
using System.Xml;
using System.Globalization;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    [ActionType("CameraZoomAction")]
    public class CameraZoomAction : FixedTimeAction
    {
        public override string Type
        {
            get {
                return "CameraZoomAction";
            }
        }

        float targetFov;
        public float TargetFov
        {
            get { return targetFov; }
            set { targetFov = value; }
        }

        float time;
        public float Time
        {
            get { return time; }
            set { time = value; }
        }

        public CameraZoomAction()
        {

        }

        protected override void Start()
        {
            // No zoom work happens here; setting Done ends the action immediately.
            Done = true;
        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);

            // The invariant culture takes a dot as the decimal mark and a comma as a thousands
            // separator, so 45.5 reads as 45.5 while 45,5 reads as 455.
            if (node.Attributes["fov"] != null)
                TargetFov = float.Parse(node.Attributes["fov"].Value, CultureInfo.InvariantCulture);
            if (node.Attributes["time"] != null)
                Time = float.Parse(node.Attributes["time"].Value, CultureInfo.InvariantCulture);
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);

            // ToString also uses the invariant culture, matching the parse on any machine.
            node.SetAttribute("fov", TargetFov.ToString(CultureInfo.InvariantCulture));
            node.SetAttribute("time", Time.ToString(CultureInfo.InvariantCulture));
        }
    }
}
