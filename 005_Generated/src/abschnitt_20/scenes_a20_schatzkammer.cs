/*
 * Handles the treasure chamber scene. It passes "enter" and "leave" on with their event data,
 * queues "seq01", and records a visit in the bool property "entered". Nothing in this class sets
 * that flag back to false.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class scenes_a20_schatzkammer : LogicBase
    {
        private void transition_undefined2_action(object eventdata)
        {
            SendToAsset("scenes_a20_schatzkammer", "enter", eventdata);
            // The check only avoids a redundant write. The flag goes from false to true on the
            // first entry, and later entries leave it true.
            if (!GetProperty<bool>("scenes_a20_schatzkammer", "entered"))
            {
                SetProperty("scenes_a20_schatzkammer", "entered", true);
            }
        }

        private void transition_undefined3_action(object eventdata)
        {
            SendToAsset("scenes_a20_schatzkammer", "leave", eventdata);
        }

        private void transition_undefined1_action(object eventdata)
        {
            EnqueueSequence("scenes_a20_schatzkammer", "seq01");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "transition_undefined2_action": return transition_undefined2_action;
                case "transition_undefined3_action": return transition_undefined3_action;
                case "transition_undefined1_action": return transition_undefined1_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
