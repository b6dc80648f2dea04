/*
 * Moves one arzt topic through active, spoken and inactive states, each found by name. Activation
 * shows it under title01 with seq01 and writes "true" to its active property. Speaking it hides
 * the topic, sets the dialogue group to default and writes "false". The inactive state hides the
 * topic without touching the property or the group.
 */
using GalsaNia;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
    {
    [System.Serializable]
    public class topics_arzt_top_a05_arzt_baronin : LogicBase
        {
        // entry_active
        // ---------------------------------------------------------------------
        private void entry_active_action(object eventdata)
            {
            SetTopicActive("topics_arzt_top_a05_arzt_baronin", true);
            SetTopicTitle("topics_arzt_top_a05_arzt_baronin", "title01");
            SetTopicSequence("topics_arzt_top_a05_arzt_baronin", "seq01");
            

            // Together with the "false" written on speaking, this keeps the property in line with
            // the shown state on the active and spoken paths.
            SetProperty("topics_arzt_top_a05_arzt_baronin", "active","true");
            }

        // entry_spoken
        // ---------------------------------------------------------------------
        private void entry_spoken_action(object eventdata)
            {
            SetTopicActive("topics_arzt_top_a05_arzt_baronin", false);
            SetDialogGroup("default");
            SetProperty("topics_arzt_top_a05_arzt_baronin", "active","false");

            }

        // entry_inactive
        // ---------------------------------------------------------------------
        private void entry_inactive_action(object eventdata)
            {
            // The property keeps its last value here, so active followed by inactive leaves it at
            // "true".
            SetTopicActive("topics_arzt_top_a05_arzt_baronin", false);
            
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
