/*
 * Sets up the items_gc_grossraumwagon_tuer_zur_kabine_baronin object. Entering unexamined gives it
 * examine mode, an examine sequence and its mouse-over text. Entering off sets its mode to none.
 * Only those two entry hooks resolve, and all other names give null.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.gc_demo
{
    [Serializable]
    public class items_gc_grossraumwagon_tuer_zur_kabine_baronin : LogicBase
    {
        public override ActionDelegate GetActionDelegate(String delegateName)
        {
            switch( delegateName )
            {
                case "entry_unexamined_action":
                    return new ActionDelegate(entry_unexamined_action);
                case "entry_off_action":
                    return new ActionDelegate(entry_off_action);
                default:
                    return null;
            }
        }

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
            SetInteractionMode("items_gc_grossraumwagon_tuer_zur_kabine_baronin", "examine");
            SetInteractionSequence("items_gc_grossraumwagon_tuer_zur_kabine_baronin", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_gc_grossraumwagon_tuer_zur_kabine_baronin", "mouseOverText01");
        }

        private void entry_off_action(System.Object eventdata)
        {
            // Only the mode changes. The sequence and mouse-over text set earlier are not cleared
            // by this handler.
            SetInteractionMode("items_gc_grossraumwagon_tuer_zur_kabine_baronin", "none");
        }

    }
}
