/*
 * Gives the items_gc_grossraumwagon_charakter_junge object examine mode, an examine sequence and
 * its mouse-over text when it enters the unexamined state. That entry hook is the only name either
 * lookup resolves, and all others give null.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.gc_demo
{
    [Serializable]
    public class items_gc_grossraumwagon_charakter_junge : LogicBase
    {
        public override ActionDelegate GetActionDelegate(String delegateName)
        {
            switch( delegateName )
            {
                case "entry_unexamined_action":
                    return new ActionDelegate(entry_unexamined_action);
                default:
                    return null;
            }
        }

        /// <summary>
        /// No condition cases exist, so a null or unknown name returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(String delegateName)
        {
            switch( delegateName )
            {
                default:
                    return null;
            }
        }

        private void entry_unexamined_action(System.Object eventdata)
        {
            SetInteractionMode("items_gc_grossraumwagon_charakter_junge", "examine");
            SetInteractionSequence("items_gc_grossraumwagon_charakter_junge", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_gc_grossraumwagon_charakter_junge", "mouseOverText01");
        }

    }
}
