/*
 * Switches one pier topic on and off. The active state shows it with the title key title01 and the
 * sequence key seq01. The spoken state hides it, selects the pier dialogue group and sets its
 * active property to the string "false". Both actions are reached through GetActionDelegate by
 * name; any other name, and any condition name, returns null.
 */
using GalsaNia;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
    {
    [System.Serializable]
    public class topics_a05_ermittler_top_a05_ermittler_pier_telegramm : LogicBase
        {
        // entry_active
        // ---------------------------------------------------------------------
        private void entry_active_action(object eventdata)
            {
            SetTopicActive("topics_a05_ermittler_top_a05_ermittler_pier_telegramm", true);
            SetTopicTitle("topics_a05_ermittler_top_a05_ermittler_pier_telegramm", "title01");
            SetTopicSequence("topics_a05_ermittler_top_a05_ermittler_pier_telegramm", "seq01");
            
            }

        // entry_spoken
        // ---------------------------------------------------------------------
        private void entry_spoken_action(object eventdata)
            {
            SetTopicActive("topics_a05_ermittler_top_a05_ermittler_pier_telegramm", false);
            SetDialogGroup("pier");
            // Nothing in this class writes "true" back, so the property stays "false" after a
            // later activation.
            SetProperty("topics_a05_ermittler_top_a05_ermittler_pier_telegramm", "active","false");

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
