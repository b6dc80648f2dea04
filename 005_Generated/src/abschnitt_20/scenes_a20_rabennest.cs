/*
 * Runs the scene "scenes_a20_rabennest". It passes "enter" and "leave" events on to the asset and
 * plays "seq01", "seq02" or "seq03". On two transitions it sets the scene's own bool property
 * "gruppe" to true. The single guard lets transition 5, and so seq02, fire only when the event
 * data is the string "scenes_a20_keller". sequences_a20_keller_ausgang_haupthalle_use_1 sends a
 * "gruppe" event to this scene before calling GoToScene for it.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class scenes_a20_rabennest : LogicBase
    {
        private void transition_undefined2_action(object eventdata)
        {
            SendToAsset("scenes_a20_rabennest", "enter", eventdata);
        }

        private void transition_undefined3_action(object eventdata)
        {
            SendToAsset("scenes_a20_rabennest", "leave", eventdata);
        }

        private void transition_undefined5_action(object eventdata)
        {
            PlaySequence("scenes_a20_rabennest", "seq02");
        }

        /// <summary>
        /// Transitions 6 and 8 store the same value, so running either or both leaves "gruppe"
        /// true.
        /// </summary>
        private void transition_undefined6_action(object eventdata)
        {
            SetProperty("scenes_a20_rabennest", "gruppe", true);
        }

        private void transition_undefined1_action(object eventdata)
        {
            PlaySequence("scenes_a20_rabennest", "seq01");
        }

        private void transition_undefined8_action(object eventdata)
        {
            SetProperty("scenes_a20_rabennest", "gruppe", true);
        }

        private void transition_undefined7_action(object eventdata)
        {
            PlaySequence("scenes_a20_rabennest", "seq03");
        }

        /// <summary>
        /// The cast needs a string or null. Data of any other type throws InvalidCastException,
        /// while null compares unequal and yields false. Example: data "scenes_a20_dach" returns
        /// false, so seq02 does not play.
        /// </summary>
        private bool transition_undefined5_cond(object eventdata)
        {
            return (string)eventdata == "scenes_a20_keller";
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "transition_undefined2_action": return transition_undefined2_action;
                case "transition_undefined3_action": return transition_undefined3_action;
                case "transition_undefined5_action": return transition_undefined5_action;
                case "transition_undefined6_action": return transition_undefined6_action;
                case "transition_undefined1_action": return transition_undefined1_action;
                case "transition_undefined8_action": return transition_undefined8_action;
                case "transition_undefined7_action": return transition_undefined7_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "transition_undefined5_cond": return transition_undefined5_cond;
            }
            return null;
        }
    }
}
