/*
 * Drives one dialogue topic through two states, each reached by a delegate name that
 * GetActionDelegate resolves. Entering the active state marks the topic active and gives it the
 * title key title01 and the sequence key seq01. Once the topic has been spoken, it is deactivated,
 * the dialogue group becomes auto, and its active property is set to the string "false". Every
 * call uses this class's own name as the topic key.
 */
using GalsaNia;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
    {
    [System.Serializable]
    public class topics_a05_ermittler_top_a05_ermittler_auto_verdient_mitzukommen : LogicBase
        {
        // entry_active
        // ---------------------------------------------------------------------
        private void entry_active_action(object eventdata)
            {
            SetTopicActive("topics_a05_ermittler_top_a05_ermittler_auto_verdient_mitzukommen", true);
            SetTopicTitle("topics_a05_ermittler_top_a05_ermittler_auto_verdient_mitzukommen", "title01");
            SetTopicSequence("topics_a05_ermittler_top_a05_ermittler_auto_verdient_mitzukommen", "seq01");
            

            }

        // entry_spoken
        // ---------------------------------------------------------------------
        private void entry_spoken_action(object eventdata)
            {
            SetTopicActive("topics_a05_ermittler_top_a05_ermittler_auto_verdient_mitzukommen", false);
            SetDialogGroup("auto");
            // The value is stored as text, not as a bool, and entry_active_action does not set it
            // back to "true".
            SetProperty("topics_a05_ermittler_top_a05_ermittler_auto_verdient_mitzukommen", "active","false");

            }




        public override ActionDelegate GetActionDelegate(string delegateName)
            {
            switch(delegateName)
                {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
                }
            return null;
            }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
            switch(delegateName)
                {
                }
            return null;
            }

        }
    }
