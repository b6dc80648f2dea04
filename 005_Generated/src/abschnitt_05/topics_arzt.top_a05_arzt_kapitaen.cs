/*
 * Handles one arzt topic in two states that are resolved by name. Activation shows it with title01
 * and seq01 and writes "true" to its active property. Speaking it hides the topic, selects the
 * default dialogue group and writes "false". No inactive action or condition is provided, so those
 * lookups return null.
 */
using GalsaNia;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
    {
    [System.Serializable]
    public class topics_arzt_top_a05_arzt_kapitaen : LogicBase
        {
        // entry_active
        // ---------------------------------------------------------------------
        private void entry_active_action(object eventdata)
            {
            SetTopicActive("topics_arzt_top_a05_arzt_kapitaen", true);
            SetTopicTitle("topics_arzt_top_a05_arzt_kapitaen", "title01");
            SetTopicSequence("topics_arzt_top_a05_arzt_kapitaen", "seq01");
            

            // The property reads "true" when this action was the last to run; a later
            // entry_spoken_action overwrites it with "false".
            SetProperty("topics_arzt_top_a05_arzt_kapitaen", "active","true");
            }

        // entry_spoken
        // ---------------------------------------------------------------------
        private void entry_spoken_action(object eventdata)
            {
            SetTopicActive("topics_arzt_top_a05_arzt_kapitaen", false);
            SetDialogGroup("default");
            SetProperty("topics_arzt_top_a05_arzt_kapitaen", "active","false");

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
