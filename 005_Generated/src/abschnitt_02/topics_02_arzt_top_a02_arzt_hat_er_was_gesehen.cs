/*
 * Handles one dialog topic. entry_active_action enables it with title "title01" and sequence
 * "seq01". entry_spoken_action disables it, switches the dialog group to "gesehen" instead of
 * "default", and writes the string "false" to its "active" property.
 */
namespace Generated.abschnitt_02
{
    [System.Serializable]
    public class topics_02_arzt_top_a02_arzt_hat_er_was_gesehen : GalsaNia.CSharpDataBinding.LogicBase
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
        
        /// <summary>
        /// Activation does not write the "active" property; only the spoken entry does.
        /// </summary>
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_02_arzt_top_a02_arzt_hat_er_was_gesehen", true);
            SetTopicTitle("topics_02_arzt_top_a02_arzt_hat_er_was_gesehen", "title01");
            SetTopicSequence("topics_02_arzt_top_a02_arzt_hat_er_was_gesehen", "seq01");
        }

        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_02_arzt_top_a02_arzt_hat_er_was_gesehen", false);
            // This is the only topic in this section that moves to a group other than "default"
            // after being spoken.
            SetDialogGroup("gesehen");
            SetProperty("topics_02_arzt_top_a02_arzt_hat_er_was_gesehen", "active", "false");
        }
    }
}
