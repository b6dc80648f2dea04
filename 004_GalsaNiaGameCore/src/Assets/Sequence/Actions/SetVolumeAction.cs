/*
 * Describes a volume change for music or sound effects: which volume, the target factor and the
 * time in seconds to reach it. The three values live in the target, volume and time attributes,
 * with floats in the invariant culture.
 */
using System;
using System.Xml;
using System.Globalization;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    /// <summary>
    /// Which volume a SetVolumeAction changes
    /// </summary>
    public enum SetVolumeTarget
    {
        Music,
        Effect
    }

    /// <summary>
    /// Fades the music or effect volume to a factor within a time in seconds.
    /// </summary>
    [ActionType("SetVolumeAction")]
    public class SetVolumeAction : InstantAction
    {
        /// <summary>
        /// Defaults to Music, the enum's first value, when the xml has no target attribute.
        /// </summary>
        SetVolumeTarget target;
        public SetVolumeTarget Target
        {
            get { return target; }
            set { target = value; }
        }

        /// <summary>
        /// Full volume unless the xml gives another factor.
        /// </summary>
        float volume = 1.0f;
        public float Volume
        {
            get { return volume; }
            set { volume = value; }
        }

        float time;
        public float Time
        {
            get { return time; }
            set { time = value; }
        }

        public override string Type
        {
            get { return "SetVolumeAction"; }
        }

        public SetVolumeAction()
        {

        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);
            // Enum.Parse is case sensitive here, so only "Music" or "Effect" match and any other
            // text throws. ToXml writes the same names, so saved files read back.
            if (node.Attributes["target"] != null)
                this.Target = (SetVolumeTarget)Enum.Parse(typeof(SetVolumeTarget), node.Attributes["target"].Value);
            if (node.Attributes["volume"] != null)
                this.Volume = float.Parse(node.Attributes["volume"].Value, CultureInfo.InvariantCulture);
            if (node.Attributes["time"] != null)
                this.Time = float.Parse(node.Attributes["time"].Value, CultureInfo.InvariantCulture);
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);
            node.SetAttribute("target", this.Target.ToString());
            node.SetAttribute("volume", this.Volume.ToString(CultureInfo.InvariantCulture));
            node.SetAttribute("time", this.Time.ToString(CultureInfo.InvariantCulture));
        }
    }
}
