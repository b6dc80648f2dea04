/*
 * Quest action registered under the ActivateQuestAction type, adding only its type name to what
 * AbstractQuestAction provides.
 */
using System;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    [ActionType("ActivateQuestAction")]
    public class ActivateQuestAction : AbstractQuestAction
    {
        public override string Type
        {
            get { return "ActivateQuestAction"; }
        }

        public ActivateQuestAction()
        {

        }
    }
}
