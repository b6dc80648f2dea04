/*
 * Quest slot hint action registered as DisableQuestSlotHintAction; its hint id and XML handling
 * come from AbstractQuestSlotHintAction.
 */
using System;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    [ActionType("DisableQuestSlotHintAction")]
    public class DisableQuestSlotHintAction : AbstractQuestSlotHintAction
    {
        public override string Type
        {
            get { return "DisableQuestSlotHintAction"; }
        }

        public DisableQuestSlotHintAction() { }
    }
}
