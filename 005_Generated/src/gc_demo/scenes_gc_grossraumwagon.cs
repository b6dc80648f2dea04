/*
 * Handles the scenes_gc_grossraumwagon object through five transitions. Transitions 2 and 3 pass
 * event data on to the scene's asset under enter and leave. Transition 4 plays seq01. Transitions
 * 5 and 6 play seq02 and seq03, and each has a guard with the same number suffix that tests the
 * event data against one scene name. A transition's action and its condition are looked up by
 * parallel names: transition_undefinedN_action and transition_undefinedN_cond.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.gc_demo
{
    [Serializable]
    public class scenes_gc_grossraumwagon : LogicBase
    {
        public override ActionDelegate GetActionDelegate(String delegateName)
        {
            switch( delegateName )
            {
                case "transition_undefined2_action":
                    return new ActionDelegate(transition_undefined2_action);
                case "transition_undefined3_action":
                    return new ActionDelegate(transition_undefined3_action);
                case "transition_undefined4_action":
                    return new ActionDelegate(transition_undefined4_action);
                case "transition_undefined5_action":
                    return new ActionDelegate(transition_undefined5_action);
                case "transition_undefined6_action":
                    return new ActionDelegate(transition_undefined6_action);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Only transitions 5 and 6 have guards. Names for 2, 3 and 4, or any unknown or null name,
        /// return null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(String delegateName)
        {
            switch( delegateName )
            {
                case "transition_undefined5_cond":
                    return new ConditionDelegate(transition_undefined5_cond);
                case "transition_undefined6_cond":
                    return new ConditionDelegate(transition_undefined6_cond);
                default:
                    return null;
            }
        }

        private void transition_undefined2_action(System.Object eventdata)
        {
            SendToAsset("scenes_gc_grossraumwagon", "enter", eventdata);
        }

        private void transition_undefined3_action(System.Object eventdata)
        {
            SendToAsset("scenes_gc_grossraumwagon", "leave", eventdata);
        }

        private void transition_undefined4_action(System.Object eventdata)
        {
            PlaySequence("scenes_gc_grossraumwagon", "seq01");
        }

        /// <summary>
        /// Paired with transition_undefined5_cond, so it runs when the event data matches the
        /// close-up scene name.
        /// </summary>
        private void transition_undefined5_action(System.Object eventdata)
        {
            PlaySequence("scenes_gc_grossraumwagon", "seq02");
        }

        /// <summary>
        /// Paired with transition_undefined6_cond, which checks for the entrance scene name.
        /// </summary>
        private void transition_undefined6_action(System.Object eventdata)
        {
            PlaySequence("scenes_gc_grossraumwagon", "seq03");
        }

        /// <summary>
        /// The literal is cast to System.Object, so the object == operator is used here, not the
        /// string one. The two guards test different literals. When event data matches one name,
        /// the other guard is false. For example, if the data matches "scenes_gc_eingangsbereich",
        /// this guard is false and the transition 6 guard is true.
        /// </summary>
        private bool transition_undefined5_cond(System.Object eventdata)
        {
            return (eventdata == (System.Object)"scenes_gc_closeup_geigenkoffer");
        }

        private bool transition_undefined6_cond(System.Object eventdata)
        {
            // Same test as the transition 5 guard, with the entrance scene name in place of the
            // close-up name.
            return (eventdata == (System.Object)"scenes_gc_eingangsbereich");
        }

    }
}
