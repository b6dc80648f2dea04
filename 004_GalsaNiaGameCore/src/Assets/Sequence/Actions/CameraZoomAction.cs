using System;
using System.Xml;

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

        /// <summary>
        /// Completes immediately; fov and time are only carried as data here.
        /// </summary>
        protected override void Start()
        {
            Done = true;
        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);

            // Both values are optional and keep their defaults of 0 when missing.
            if (node.Attributes["fov"] != null)
                TargetFov = float.Parse(node.Attributes["fov"].Value);
            if (node.Attributes["time"] != null)
                Time = float.Parse(node.Attributes["time"].Value);
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);

            // ToString also uses the current culture, matching the parse on the same machine.
            node.SetAttribute("fov", TargetFov.ToString());
            node.SetAttribute("time", Time.ToString());
        }
    }
}
