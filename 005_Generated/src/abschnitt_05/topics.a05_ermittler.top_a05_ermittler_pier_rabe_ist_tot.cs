/*
 * Controls one pier topic through active, spoken and inactive states, which GetActionDelegate
 * hands out by name. Activation shows the topic with title01 and seq01 but leaves its active
 * property alone. Speaking it hides the topic, switches the dialogue group to pier and stores
 * "false". The inactive state only hides the topic, and no conditions are offered.
 */
using GalsaNia;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
    {
    [System.Serializable]
    public class topics_a05_ermittler_top_a05_ermittler_pier_rabe_ist_tot : LogicBase
        {
        // entry_active
        // ---------------------------------------------------------------------
        private void entry_active_action(object eventdata)
            {
            SetTopicActive("topics_a05_ermittler_top_a05_ermittler_pier_rabe_ist_tot", true);
            SetTopicTitle("topics_a05_ermittler_top_a05_ermittler_pier_rabe_ist_tot", "title01");
            SetTopicSequence("topics_a05_ermittler_top_a05_ermittler_pier_rabe_ist_tot", "seq01");
            
            }

        // entry_spoken
        // ---------------------------------------------------------------------
        private void entry_spoken_action(object eventdata)
            {
            SetTopicActive("topics_a05_ermittler_top_a05_ermittler_pier_rabe_ist_tot", false);
            SetDialogGroup("pier");
            // This class writes the property only here, and entry_active_action does not write it.
            // From the first speaking onward it therefore reads "false".
            SetProperty("topics_a05_ermittler_top_a05_ermittler_pier_rabe_ist_tot", "active","false");

            }

        // entry_inactive
        // ---------------------------------------------------------------------
        private void entry_inactive_action(object eventdata)
            {
            // Unlike the spoken path, this step keeps the current dialogue group and the current
            // property value.
            SetTopicActive("topics_a05_ermittler_top_a05_ermittler_pier_rabe_ist_tot", false);
            
            }




        public override ActionDelegate GetActionDelegate(string delegateName)
            {
            switch(delegateName)
                {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
                case "entry_inactive_action":
                    return new ActionDelegate(this.entry_inactive_action);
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
