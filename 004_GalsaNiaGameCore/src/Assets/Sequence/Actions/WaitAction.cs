/*
 * Waits a duration given in seconds, counting down by the milliseconds passed to each Update, and
 * can end early through Skip when marked skipable. The duration, the skipable flag and an optional
 * text condition are kept in XML.
 */
using System;
using System.Xml;
using System.Globalization;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    [ActionType("WaitAction")]
    public class WaitAction : FixedTimeAction
    {
        private float timeLeft;
        private float duration;
        private string condition;

        public override string Type
        {
            get { return "WaitAction"; }
        }

        public float Duration { get { return duration; } set { duration = value; } }
        public bool Skipable { get { return skipable; } set { skipable = value; } }
        bool skipable = false;

        public WaitAction()
        {
            timeLeft = 0;
            duration = 0;
            condition = null;
        }

        protected override void Start()
        {
            base.Start();
            // The countdown restarts from the full duration on every start.
            timeLeft = duration;
        }

        public override void Update(int milliseconds)
        {
            base.Update(milliseconds);
            timeLeft -= milliseconds / 1000.0f;
            // The test is strict: with a duration of 1.5 and updates of 500 ms, the time goes 1.0,
            // 0.5, 0.0, and Done is set only on the fourth update, at -0.5.
            if (timeLeft < 0)
                Done = true;
        }

        public override void Skip()
        {
            if (skipable)
                Done = true;
        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);
            if (node.Attributes["duration"] != null)
                duration = float.Parse(node.Attributes["duration"].Value, CultureInfo.InvariantCulture);
            if (node.Attributes["skipable"] != null)
                skipable = bool.Parse(node.Attributes["skipable"].Value);

            XmlText text = node.SelectSingleNode("text()") as XmlText;
            if (text != null)
                condition = text.Value;
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);
            node.SetAttribute("duration", duration.ToString(CultureInfo.InvariantCulture));
            if (skipable)
                node.SetAttribute("skipable", skipable.ToString());
            if (!string.IsNullOrEmpty(condition))
            {
                XmlText text = node.OwnerDocument.CreateTextNode(condition);
                node.AppendChild(text);
            }
        }

        public override string GetInfotext()
        {
            // Unlike the XML output, this text formats duration with the current culture.
            return "Wait for " + duration.ToString() + " seconds.";
        }
    }
}
