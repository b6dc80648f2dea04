/*
 * Handles the items_gc_grossraumwagon_geigenkoffer object. Entering unexamined gives it examine
 * mode, an examine sequence and its mouse-over text. Its undefined transition changes to the scene
 * scenes_gc_closeup_geigenkoffer. No condition names resolve.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.gc_demo
{
    [Serializable]
    public class items_gc_grossraumwagon_geigenkoffer : LogicBase
    {
        public override ActionDelegate GetActionDelegate(String delegateName)
        {
            switch( delegateName )
            {
                case "entry_unexamined_action":
                    return new ActionDelegate(entry_unexamined_action);
                case "transition_undefined_action":
                    return new ActionDelegate(transition_undefined_action);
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
            SetInteractionMode("items_gc_grossraumwagon_geigenkoffer", "examine");
            SetInteractionSequence("items_gc_grossraumwagon_geigenkoffer", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_gc_grossraumwagon_geigenkoffer", "mouseOverText01");
        }

        private void transition_undefined_action(System.Object eventdata)
        {
            // This scene name is the same literal that the transition_undefined5 guard in
            // scenes_gc_grossraumwagon compares its event data with.
            GoToScene("scenes_gc_closeup_geigenkoffer");
        }

    }
}
