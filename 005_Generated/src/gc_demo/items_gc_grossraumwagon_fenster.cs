/*
 * Sets up the items_gc_grossraumwagon_fenster object. Entering unexamined gives it examine mode,
 * an examine sequence and its mouse-over text. Entering off sets its mode to none. Only these two
 * entry hooks resolve. Every other action name, and every condition name, gives null.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.gc_demo
{
    [Serializable]
    public class items_gc_grossraumwagon_fenster : LogicBase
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
            SetInteractionMode("items_gc_grossraumwagon_fenster", "examine");
            SetInteractionSequence("items_gc_grossraumwagon_fenster", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_gc_grossraumwagon_fenster", "mouseOverText01");
        }

        private void entry_off_action(System.Object eventdata)
        {
            // Only the mode is reset here. The examine sequence and mouse-over text set on the
            // unexamined entry are left as they were by this handler.
            SetInteractionMode("items_gc_grossraumwagon_fenster", "none");
        }

    }
}
