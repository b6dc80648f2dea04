/*
 * An instant sequence action describing a music track to start: its id, a priority, a volume, a
 * fade and whether it loops. All five are read from attributes when present and always written
 * back, with floats in the invariant culture.
 */
using System;
using System.Xml;
using System.Globalization;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    /// <summary>
    /// Starts a music track. Music of a higher priority is not replaced by one of a lower.
    /// </summary>
    [ActionType("PlayMusicAction")]
    public class PlayMusicAction : InstantAction
    {
        string musicId;
        public string MusicId
        {
            get { return musicId; }
            set { musicId = value; }
        }

        /// <summary>
        /// Compared against the music already playing; a lower priority does not replace a higher
        /// one.
        /// </summary>
        int priority;
        public int Priority
        {
            get { return priority; }
            set { priority = value; }
        }

        /// <summary>
        /// Stays at 1.0 when the xml has no volume attribute.
        /// </summary>
        float volume = 1.0f;
        public float Volume
        {
            get { return volume; }
            set { volume = value; }
        }

        float fade;
        public float Fade
        {
            get { return fade; }
            set { fade = value; }
        }

        /// <summary>
        /// Loops unless the xml says otherwise.
        /// </summary>
        bool loop = true;
        public bool Loop
        {
            get { return loop; }
            set { loop = value; }
        }

        public override string Type
        {
            get { return "PlayMusicAction"; }
        }

        public PlayMusicAction()
        {

        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);
            if (node.Attributes["musicId"] != null)
                this.MusicId = node.Attributes["musicId"].Value;
            // int.Parse uses the current culture and throws on a non-number or an empty value.
            if (node.Attributes["priority"] != null)
                this.Priority = int.Parse(node.Attributes["priority"].Value);
            if (node.Attributes["volume"] != null)
                this.Volume = float.Parse(node.Attributes["volume"].Value, CultureInfo.InvariantCulture);
            if (node.Attributes["fade"] != null)
                this.Fade = float.Parse(node.Attributes["fade"].Value, CultureInfo.InvariantCulture);
            // Boolean.Parse takes "true" or "false" in any letter case; ToXml writes "True" or
            // "False", which it reads back.
            if (node.Attributes["loop"] != null)
                this.Loop = Boolean.Parse(node.Attributes["loop"].Value);
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);
            node.SetAttribute("musicId", this.MusicId);
            node.SetAttribute("priority", this.Priority.ToString());
            node.SetAttribute("volume", this.Volume.ToString(CultureInfo.InvariantCulture));
            node.SetAttribute("fade", this.Fade.ToString(CultureInfo.InvariantCulture));
            node.SetAttribute("loop", this.Loop.ToString());
        }

        public override string GetInfotext()
        {
            // Only the music id appears; priority, volume and looping are not shown.
            return "Play music '" + musicId + "'.";
        }
    }
}
