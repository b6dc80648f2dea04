/*
 * An instant sequence action that, when started, adds a flag to an achievement through the game
 * context's achievement system and finishes in that same call. The achievement id and the flag are
 * plain strings kept in required XML attributes.
 */
using System.Xml;

using GalsaNia.Game.Core.Game;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    [ActionType("AchievementFlagAction")]
    public class AchievementFlagAction : InstantAction
    {
        string achievementId;
        public string AchievementId
        {
            get { return achievementId; }
            set { achievementId = value; }
        }

        string flag;
        public string Flag
        {
            get { return flag; }
            set { flag = value; }
        }

        public override string Type
        {
            get { return "AchievementFlagAction"; }
        }

        public AchievementFlagAction()
        {

        }

        protected override void Start()
        {
            base.Start();

            // The context is used here, after base.Start has run.
            context.AchievementSystem.AddAchievementFlag(AchievementId, Flag);

            // Setting Done inside Start completes the action at once, without waiting for a later
            // update.
            Done = true;
        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);

            // Both attributes are required, so a node without achievementId or flag throws when
            // its Value is read.
            AchievementId = node.Attributes["achievementId"].Value;
            Flag = node.Attributes["flag"].Value;
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);

            node.SetAttribute("achievementId", AchievementId);
            node.SetAttribute("flag", Flag);
        }
    }
}
