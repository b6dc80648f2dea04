/*
 * Drives the roof scene through seven actions and four guards, all looked up by name. Two actions
 * pass the "enter" and "leave" events, with their event data unchanged, to the scene asset. One
 * action queues "seq01", and the rest play "seq02" or "seq03". Each guard reads the same bool
 * property, "angelegt" of "items_a20_dach_kletterausruestung". Transitions 5 and 6 pass when that
 * property is true and play seq02; transitions 8 and 7 pass when it is false and play seq03.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class scenes_a20_dach : LogicBase
    {
        private void transition_undefined2_action(object eventdata)
        {
            SendToAsset("scenes_a20_dach", "enter", eventdata);
        }

        private void transition_undefined3_action(object eventdata)
        {
            SendToAsset("scenes_a20_dach", "leave", eventdata);
        }

        private void transition_undefined5_action(object eventdata)
        {
            PlaySequence("scenes_a20_dach", "seq02");
        }

        private void transition_undefined8_action(object eventdata)
        {
            PlaySequence("scenes_a20_dach", "seq03");
        }

        /// <summary>
        /// Calls EnqueueSequence, where the seq02 and seq03 actions call PlaySequence.
        /// </summary>
        private void transition_undefined1_action(object eventdata)
        {
            EnqueueSequence("scenes_a20_dach", "seq01");
        }

        private void transition_undefined6_action(object eventdata)
        {
            PlaySequence("scenes_a20_dach", "seq02");
        }

        private void transition_undefined7_action(object eventdata)
        {
            PlaySequence("scenes_a20_dach", "seq03");
        }

        /// <summary>
        /// Guard for transition 5, true only while "angelegt" reads true. Example: with the
        /// property true, transition 5 passes and plays seq02, while guard 8 returns false.
        /// </summary>
        private bool transition_undefined5_cond(object eventdata)
        {
            return GetProperty<bool>("items_a20_dach_kletterausruestung", "angelegt");
        }

        /// <summary>
        /// This is the exact negation of guards 5 and 6 on the same property, so for any one
        /// reading exactly one guard of each pair passes.
        /// </summary>
        private bool transition_undefined8_cond(object eventdata)
        {
            return !GetProperty<bool>("items_a20_dach_kletterausruestung", "angelegt");
        }

        private bool transition_undefined6_cond(object eventdata)
        {
            return GetProperty<bool>("items_a20_dach_kletterausruestung", "angelegt");
        }

        private bool transition_undefined7_cond(object eventdata)
        {
            return !GetProperty<bool>("items_a20_dach_kletterausruestung", "angelegt");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "transition_undefined2_action": return transition_undefined2_action;
                case "transition_undefined3_action": return transition_undefined3_action;
                case "transition_undefined5_action": return transition_undefined5_action;
                case "transition_undefined8_action": return transition_undefined8_action;
                case "transition_undefined1_action": return transition_undefined1_action;
                case "transition_undefined6_action": return transition_undefined6_action;
                case "transition_undefined7_action": return transition_undefined7_action;
            }
            return null;
        }

        /// <summary>
        /// Only the four guards resolve. Transitions without a guard here, such as 1, 2 and 3, get
        /// null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "transition_undefined5_cond": return transition_undefined5_cond;
                case "transition_undefined8_cond": return transition_undefined8_cond;
                case "transition_undefined6_cond": return transition_undefined6_cond;
                case "transition_undefined7_cond": return transition_undefined7_cond;
            }
            return null;
        }
    }
}
