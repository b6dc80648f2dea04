/*
 * Quest slot hint action registered as EnableQuestSlotHintAction; the hint id and its XML handling
 * come from AbstractQuestSlotHintAction.
 */
using System;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    [ActionType("EnableQuestSlotHintAction")]
    public class EnableQuestSlotHintAction : AbstractQuestSlotHintAction
    {
        public override string Type
        {
            get { return "EnableQuestSlotHintAction"; }
        }
   
        public EnableQuestSlotHintAction() { }
    }
}
