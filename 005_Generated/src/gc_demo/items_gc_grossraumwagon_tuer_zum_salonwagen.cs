/*
 * Handles the items_gc_grossraumwagon_tuer_zum_salonwagen object. Entering the door state gives it
 * leave mode, a leave sequence and its mouse-over text. The undefined transition then changes to
 * the scene scenes_gc_eingangsbereich. No condition names resolve.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.gc_demo
{
    [Serializable]
    public class items_gc_grossraumwagon_tuer_zum_salonwagen : LogicBase
    {
        public override ActionDelegate GetActionDelegate(String delegateName)
        {
            switch( delegateName )
            {
                case "entry_door_action":
                    return new ActionDelegate(entry_door_action);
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

        private void entry_door_action(System.Object eventdata)
        {
            SetInteractionMode("items_gc_grossraumwagon_tuer_zum_salonwagen", "leave");
            SetInteractionSequence("items_gc_grossraumwagon_tuer_zum_salonwagen", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_gc_grossraumwagon_tuer_zum_salonwagen", "mouseOverText01");
        }

        /// <summary>
        /// The target literal is the name of the scenes_gc_eingangsbereich object. That name is
        /// also checked by the transition_undefined6 guard in scenes_gc_grossraumwagon.
        /// </summary>
        private void transition_undefined_action(System.Object eventdata)
        {
            GoToScene("scenes_gc_eingangsbereich");
        }

    }
}
