/*
 * A timed sequence action that shows a text asset at a screen position for a number of seconds.
 * Start loads the countdown from the duration, and each Update subtracts the elapsed time. The
 * action marks itself done once the countdown falls below zero, or at once when skipped. Position
 * and duration are stored with the invariant culture, so files read the same on any locale.
 */
using System;
using System.Xml;
using System.Globalization;
using GalsaNia.Game.Core.Assets.Pools;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    /// <summary>
    /// Shows a text at a place of the screen for a time. X and Y are fractions of the screen
    /// size.
    /// </summary>
    [ActionType("OnScreenTextAction")]
    public class OnScreenTextAction : FixedTimeAction
    {
        private AssetRef text;
        public AssetRef Text
        {
            get { return text; }
            set { text = value; }
        }

        private float x;
        public float X
        {
            get { return x; }
            set { x = value; }
        }

        private float y;
        public float Y
        {
            get { return y; }
            set { y = value; }
        }

        private float duration;
        public float Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        /// <summary>
        /// Seconds still to show; reset from duration at each Start.
        /// </summary>
        private float timeLeft;

        public override string Type
        {
            get { return "OnScreenTextAction"; }
        }

        public OnScreenTextAction()
        {
            // Created against the text pool, so the reference is never null.
            text = new AssetRef(PoolManager.Instance.GetPool<TextPool>());
        }

        protected override void Start()
        {
            base.Start();
            timeLeft = duration;
        }

        public override void Update(int milliseconds)
        {
            base.Update(milliseconds);
            // Update takes milliseconds; duration is in seconds.
            timeLeft -= milliseconds / 1000.0f;
            // The test is strictly below zero. With duration 2 and updates of 500 ms the count
            // goes 1.5, 1.0, 0.5, 0.0, and only the fifth update, at -0.5, sets Done.
            if (timeLeft < 0)
                Done = true;
        }

        public override void Skip()
        {
            Done = true;
        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);
            if (node.Attributes["textref"] != null)
                text.AssetId = node.Attributes["textref"].Value;
            // "0.25" parses as a quarter here whatever decimal separator the machine uses.
            if (node.Attributes["x"] != null)
                x = float.Parse(node.Attributes["x"].Value, CultureInfo.InvariantCulture);
            if (node.Attributes["y"] != null)
                y = float.Parse(node.Attributes["y"].Value, CultureInfo.InvariantCulture);
            if (node.Attributes["duration"] != null)
                duration = float.Parse(node.Attributes["duration"].Value, CultureInfo.InvariantCulture);
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);
            node.SetAttribute("textref", text.AssetId);
            node.SetAttribute("x", x.ToString(CultureInfo.InvariantCulture));
            node.SetAttribute("y", y.ToString(CultureInfo.InvariantCulture));
            node.SetAttribute("duration", duration.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Only the text reference counts as a use of another asset.
        /// </summary>
        public override bool UsesAsset(Asset a)
        {
            return text.ReferencedAsset == a;
        }

        public override void ReplaceId(string oldId, string newId)
        {
            if (text.AssetId == oldId)
                text.AssetId = newId;
        }

        public override string GetInfotext()
        {
            // When the reference does not resolve to a text asset, the bare id is shown instead;
            // the duration here is formatted with the current culture.
            TextAsset t = text.ReferencedAsset as TextAsset;
            return "Show text '" + (t != null ? t.ToString() : text.AssetId) + "' for " + duration.ToString() + " seconds.";
        }
    }
}
