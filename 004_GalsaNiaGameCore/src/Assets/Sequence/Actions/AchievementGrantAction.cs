/*
 * An instant action that grants one achievement by id through the context's achievement system
 * when it starts, then marks itself done at once. The id is a required achievementId attribute.
 */
using System.Xml;

using GalsaNia.Game.Core.Game;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    [ActionType("AchievementGrantAction")]
    public class AchievementGrantAction : InstantAction
    {
        string achievementId;
        public string AchievementId
        {
            get { return achievementId; }
            set { achievementId = value; }
        }

        public override string Type
        {
            get { return "AchievementGrantAction"; }
        }

        public AchievementGrantAction()
        {

        }

        protected override void Start()
        {
            base.Start();

            // The call comes after base.Start, and Done follows it, so the action finishes in the
            // same step.
            context.AchievementSystem.GrantAchievement(AchievementId);

            Done = true;
        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);

            // Throws if achievementId is absent, since Value is read from a null attribute.
            AchievementId = node.Attributes["achievementId"].Value;
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);

            node.SetAttribute("achievementId", AchievementId);
        }
    }
}
