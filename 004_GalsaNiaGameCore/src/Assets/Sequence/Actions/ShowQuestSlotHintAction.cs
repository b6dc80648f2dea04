using System;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    /// <summary>
    /// Reveals a hint of a quest slot in the notebook.
    /// </summary>
    [ActionType("ShowQuestSlotHintAction")]
    public class ShowQuestSlotHintAction : AbstractQuestSlotHintAction
    {
        public override string Type
        {
            get { return "ShowQuestSlotHintAction"; }
        }

        public ShowQuestSlotHintAction()
        {

        }

        protected override void Start()
        {
            context.QuestSystem.ShowQuestSlotHint(QuestId, SlotId, HintId);
        }
    }
}
