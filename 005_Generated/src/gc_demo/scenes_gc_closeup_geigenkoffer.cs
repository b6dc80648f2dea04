/*
 * Handles the scenes_gc_closeup_geigenkoffer object through three transitions. Two of them pass
 * the incoming event data on to the scene's asset under enter or leave. The third plays the
 * scene's seq01. None of them has a guard, since no condition names resolve.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.gc_demo
{
    [Serializable]
    public class scenes_gc_closeup_geigenkoffer : LogicBase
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

        /// <summary>
        /// Forwards eventdata unchanged, so whatever the caller supplied, null included, reaches
        /// the asset with the enter message.
        /// </summary>
        private void transition_undefined2_action(System.Object eventdata)
        {
            SendToAsset("scenes_gc_closeup_geigenkoffer", "enter", eventdata);
        }

        /// <summary>
        /// Mirrors the enter handler with the leave message and the same pass-through of eventdata.
        /// </summary>
        private void transition_undefined3_action(System.Object eventdata)
        {
            SendToAsset("scenes_gc_closeup_geigenkoffer", "leave", eventdata);
        }

        private void transition_undefined4_action(System.Object eventdata)
        {
            // Ignores eventdata and always plays seq01.
            PlaySequence("scenes_gc_closeup_geigenkoffer", "seq01");
        }

    }
}
