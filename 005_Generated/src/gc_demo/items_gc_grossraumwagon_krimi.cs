/*
 * Gives the items_gc_grossraumwagon_krimi object examine mode, an examine sequence and its
 * mouse-over text on entry to the unexamined state. That is the only hook name either lookup
 * resolves.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.gc_demo
{
    [Serializable]
    public class items_gc_grossraumwagon_krimi : LogicBase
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
        /// Every condition lookup, null included, ends at default and returns null.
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
            SetInteractionMode("items_gc_grossraumwagon_krimi", "examine");
            SetInteractionSequence("items_gc_grossraumwagon_krimi", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_gc_grossraumwagon_krimi", "mouseOverText01");
        }

    }
}
