/*
 * Provides one action handler, found by name, that sets tonband_gehoert to true on
 * tasks_persistent_08; the class defines no condition handlers.
 */
using System;
using GalsaNia.CSharpDataBinding;



namespace Generated.abschnitt_00
{
    [Serializable]
    public class tasks_persistent_08 : LogicBase
    {
        // This is the code block of the "transition" handler for "transition".


        private void transition_transition_action (object eventdata)
        {
            // Unlike the tasks_persistent_07 handler for the same fact, this adds no persistence
            // flag, so only the property changes.
            base.SetProperty(@"tasks_persistent_08",@"tonband_gehoert",true);
        }
        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName) {
            case @"transition_transition_action":
                return new ActionDelegate (transition_transition_action);
            }

            return null;
        }


        public override ConditionDelegate GetConditionDelegate (string delegateName)
        {
            switch (delegateName) {
            }

            return null;
        }
    }
}
