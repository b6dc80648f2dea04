/*
 * Drives one dialog topic with two entries looked up by name. entry_active_action activates the
 * topic and sets its title to "title01" and its sequence to "seq01". entry_spoken_action
 * deactivates it, returns the dialog group to "default" and writes "false", as a string, to its
 * "active" property.
 */
namespace Generated.abschnitt_02
{
    [System.Serializable]
    public class topics_02_arzt_top_a02_arzt_was_tut_er_hier : GalsaNia.CSharpDataBinding.LogicBase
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

            // Any name besides the two entries, and a null name, yields null.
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
            SetTopicActive("topics_02_arzt_top_a02_arzt_was_tut_er_hier", true);
            SetTopicTitle("topics_02_arzt_top_a02_arzt_was_tut_er_hier", "title01");
            SetTopicSequence("topics_02_arzt_top_a02_arzt_was_tut_er_hier", "seq01");
        }

        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_02_arzt_top_a02_arzt_was_tut_er_hier", false);
            SetDialogGroup("default");
            // After this call the topic is inactive and its "active" property reads "false".
            SetProperty("topics_02_arzt_top_a02_arzt_was_tut_er_hier", "active", "false");
        }
    }
}
