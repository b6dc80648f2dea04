/*
 * Moves one topic through three states, active, spoken and inactive, each bound by name in
 * GetActionDelegate. Activation shows the topic with title01 and seq01 and writes "true" to its
 * active property. Speaking it hides the topic, selects the pier dialogue group and writes
 * "false". The inactive state only hides the topic.
 */
using GalsaNia;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
    {
    [System.Serializable]
    public class topics_a05_ermittler_top_a05_ermittler_pier_hilfe_anbieten : LogicBase
        {
        // entry_active
        // ---------------------------------------------------------------------
        private void entry_active_action(object eventdata)
            {
            SetTopicActive("topics_a05_ermittler_top_a05_ermittler_pier_hilfe_anbieten", true);
            SetTopicTitle("topics_a05_ermittler_top_a05_ermittler_pier_hilfe_anbieten", "title01");
            SetTopicSequence("topics_a05_ermittler_top_a05_ermittler_pier_hilfe_anbieten", "seq01");
            

            SetProperty("topics_a05_ermittler_top_a05_ermittler_pier_hilfe_anbieten", "active","true");
            }

        // entry_spoken
        // ---------------------------------------------------------------------
        private void entry_spoken_action(object eventdata)
            {
            SetTopicActive("topics_a05_ermittler_top_a05_ermittler_pier_hilfe_anbieten", false);
            SetDialogGroup("pier");
            // After this step the property and the visible state agree on "false".
            SetProperty("topics_a05_ermittler_top_a05_ermittler_pier_hilfe_anbieten", "active","false");

            }

        // entry_inactive
        // ---------------------------------------------------------------------
        private void entry_inactive_action(object eventdata)
            {
            // Hides the topic without writing the active property. After active then inactive, the
            // property still reads "true" while the topic is no longer shown.
            SetTopicActive("topics_a05_ermittler_top_a05_ermittler_pier_hilfe_anbieten", false);
            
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
            // Any name not listed, including entry_inactive_action with a different spelling or
            // case, returns null.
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
