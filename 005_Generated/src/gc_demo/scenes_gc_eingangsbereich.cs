/*
 * Handles the scenes_gc_eingangsbereich object through three transitions. Two of them pass the
 * incoming event data on to the scene's asset under enter or leave. The third plays seq01. No
 * condition names resolve, so none of these transitions is guarded here.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.gc_demo
{
    [Serializable]
    public class scenes_gc_eingangsbereich : LogicBase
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

        private void transition_undefined2_action(System.Object eventdata)
        {
            // eventdata is passed on unchanged with the enter message, so a null payload reaches
            // the asset as null.
            SendToAsset("scenes_gc_eingangsbereich", "enter", eventdata);
        }

        private void transition_undefined3_action(System.Object eventdata)
        {
            // Same pass-through as the enter handler, sent under leave.
            SendToAsset("scenes_gc_eingangsbereich", "leave", eventdata);
        }

        private void transition_undefined4_action(System.Object eventdata)
        {
            // Plays seq01 whatever eventdata holds.
            PlaySequence("scenes_gc_eingangsbereich", "seq01");
        }

    }
}
