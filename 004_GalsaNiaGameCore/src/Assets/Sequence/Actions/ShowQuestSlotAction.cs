using System;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    /// <summary>
    /// Reveals a slot of a quest in the notebook.
    /// </summary>
    [ActionType("ShowQuestSlotAction")]
    public class ShowQuestSlotAction : AbstractQuestSlotAction
    {
        public override string Type
        {
            get { return "ShowQuestSlotAction"; }
        }

        public ShowQuestSlotAction()
        {

        }

        protected override void Start()
        {
            context.QuestSystem.ShowQuestSlot(QuestId, SlotId);
        }
    }
}
