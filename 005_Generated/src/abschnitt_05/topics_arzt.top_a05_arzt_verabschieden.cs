/*
 * Manages the arzt verabschieden topic in three named states. Activation shows it under title01
 * with seq01 and sets its active property to "true". Speaking it hides the topic, returns the
 * dialogue group to default and sets the property to "false". The inactive state only hides it,
 * and no message is sent to any asset.
 */
using GalsaNia;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
    {
    [System.Serializable]
    public class topics_arzt_top_a05_arzt_verabschieden : LogicBase
        {
        // entry_active
        // ---------------------------------------------------------------------
        private void entry_active_action(object eventdata)
            {
            SetTopicActive("topics_arzt_top_a05_arzt_verabschieden", true);
            SetTopicTitle("topics_arzt_top_a05_arzt_verabschieden", "title01");
            SetTopicSequence("topics_arzt_top_a05_arzt_verabschieden", "seq01");
            

            SetProperty("topics_arzt_top_a05_arzt_verabschieden", "active","true");
            }

        // entry_spoken
        // ---------------------------------------------------------------------
        private void entry_spoken_action(object eventdata)
            {
            SetTopicActive("topics_arzt_top_a05_arzt_verabschieden", false);
            SetDialogGroup("default");
            SetProperty("topics_arzt_top_a05_arzt_verabschieden", "active","false");

            }

        // entry_inactive
        // ---------------------------------------------------------------------
        private void entry_inactive_action(object eventdata)
            {
            // Leaves both the property and the dialogue group untouched. After active then
            // inactive, the property still reads "true" although the topic is hidden.
            SetTopicActive("topics_arzt_top_a05_arzt_verabschieden", false);
            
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
                    // Names must match exactly; a name that matches no case returns null.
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
