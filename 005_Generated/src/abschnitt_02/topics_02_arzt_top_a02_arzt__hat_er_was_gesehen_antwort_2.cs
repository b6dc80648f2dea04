/*
 * Handles the lifecycle of one dialog topic. On activation it turns the topic on and sets its
 * title to "title01" and its sequence to "seq01". Once the topic is spoken, it turns the topic
 * off, resets the dialog group to "default" and writes the string "false" to the topic's "active"
 * property.
 */
namespace Generated.abschnitt_02
{
    [System.Serializable]
    public class topics_02_arzt_top_a02_arzt__hat_er_was_gesehen_antwort_2 : GalsaNia.CSharpDataBinding.LogicBase
    {
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return entry_active_action;
                
                case "entry_spoken_action":
                    return entry_spoken_action;
                
            }

            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
        
        private void entry_active_action(object eventdata)
        {
            // The topic id passed to all three calls is this class's own name.
            SetTopicActive("topics_02_arzt_top_a02_arzt__hat_er_was_gesehen_antwort_2", true);
            SetTopicTitle("topics_02_arzt_top_a02_arzt__hat_er_was_gesehen_antwort_2", "title01");
            SetTopicSequence("topics_02_arzt_top_a02_arzt__hat_er_was_gesehen_antwort_2", "seq01");
        }

        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_02_arzt_top_a02_arzt__hat_er_was_gesehen_antwort_2", false);
            // The group returns to "default" only after the topic has been deactivated, so the
            // topic is already off when the group changes.
            SetDialogGroup("default");
            SetProperty("topics_02_arzt_top_a02_arzt__hat_er_was_gesehen_antwort_2", "active", "false");
        }
    }
}
