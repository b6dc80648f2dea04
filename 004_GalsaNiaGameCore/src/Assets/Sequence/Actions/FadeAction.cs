/*
 * A fixed-time action that holds a target color and a duration. The color is kept as an unsigned
 * integer RGBA value and the time as an invariant-culture float. Start only marks the action done.
 * Both attributes are optional when read and always written.
 */
using System.Xml;
using System.Globalization;
using System.Xml.Serialization;

using Pixelpracht.Drawing;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    [ActionType("FadeAction")]
    public class FadeAction : FixedTimeAction
    {
        private Color _targetColor;
        public Color TargetColor
        {
            get { return _targetColor; }
            set { _targetColor = value; }
        }

        float time;
        public float Time
        {
            get { return time; }
            set { time = value; }
        }

        public override string Type
        {
            get { return "FadeAction"; }
        }

        public FadeAction()
        {

        }

        protected override void Start()
        {
            // Setting Done at once means the action finishes in its first start.
            Done = true;
        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);

            if (node.Attributes["color"] != null)
                _targetColor.RGBA = uint.Parse(node.Attributes["color"].Value);
            // Time is optional and culture-invariant, as in the zoom action.
            if (node.Attributes["time"] != null)
                Time = float.Parse(node.Attributes["time"].Value, CultureInfo.InvariantCulture);
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);

            // The color goes out as its decimal RGBA number, the same form the read expects.
            node.SetAttribute("color", TargetColor.RGBA.ToString());
            node.SetAttribute("time", Time.ToString(CultureInfo.InvariantCulture));
        }
    }
}
