/*
 * An instant action that increments an achievement by id through the context's achievement system
 * when started, then finishes at once. The id is stored in a required achievementId attribute.
 */
using System.Xml;

using GalsaNia.Game.Core.Game;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    [ActionType("AchievementIncrementAction")]
    public class AchievementIncrementAction : InstantAction
    {
        string achievementId;
        public string AchievementId
        {
            get { return achievementId; }
            set { achievementId = value; }
        }

        public override string Type
        {
            get { return "AchievementIncrementAction"; }
        }

        public AchievementIncrementAction()
        {

        }

        protected override void Start()
        {
            base.Start();

            // One increment per start; running the action again calls IncrementAcievement again.
            context.AchievementSystem.IncrementAcievement(AchievementId);

            Done = true;
        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);

            // The attribute must be present, or reading its Value throws.
            AchievementId = node.Attributes["achievementId"].Value;
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);

            node.SetAttribute("achievementId", AchievementId);
        }
    }
}
