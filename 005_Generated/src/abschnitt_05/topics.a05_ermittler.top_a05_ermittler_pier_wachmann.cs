/*
 * Activates and retires one pier topic through two named actions. entry_active_action shows the
 * topic with title01 and seq01. entry_spoken_action hides it, puts the dialogue in the pier group
 * and sets the topic's active property to "false". Each call names the topic by this class's own
 * name.
 */
using GalsaNia;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
    {
    [System.Serializable]
    public class topics_a05_ermittler_top_a05_ermittler_pier_wachmann : LogicBase
        {
        // entry_active
        // ---------------------------------------------------------------------
        private void entry_active_action(object eventdata)
            {
            SetTopicActive("topics_a05_ermittler_top_a05_ermittler_pier_wachmann", true);
            SetTopicTitle("topics_a05_ermittler_top_a05_ermittler_pier_wachmann", "title01");
            SetTopicSequence("topics_a05_ermittler_top_a05_ermittler_pier_wachmann", "seq01");
            
            }

        // entry_spoken
        // ---------------------------------------------------------------------
        private void entry_spoken_action(object eventdata)
            {
            SetTopicActive("topics_a05_ermittler_top_a05_ermittler_pier_wachmann", false);
            SetDialogGroup("pier");
            // The value is the string "false"; no path in this class sets it to "true".
            SetProperty("topics_a05_ermittler_top_a05_ermittler_pier_wachmann", "active","false");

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
            // Names this switch does not list return null.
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
