/*
 * Controls one dialog topic with two entries found by name. Activation shows the topic with title
 * "title01" and sequence "seq01". Speaking it hides the topic, sets the dialog group back to
 * "default" and records "false" as text in its "active" property.
 */
namespace Generated.abschnitt_02
{
    [System.Serializable]
    public class topics_02_arzt_top_a02_arzt_andere_passagiere : GalsaNia.CSharpDataBinding.LogicBase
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

            // Any other entry name, null included, returns null.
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
            SetTopicActive("topics_02_arzt_top_a02_arzt_andere_passagiere", true);
            SetTopicTitle("topics_02_arzt_top_a02_arzt_andere_passagiere", "title01");
            SetTopicSequence("topics_02_arzt_top_a02_arzt_andere_passagiere", "seq01");
        }

        private void entry_spoken_action(object eventdata)
        {
            // All three steps run on every call, so speaking the topic twice repeats them with the
            // same values.
            SetTopicActive("topics_02_arzt_top_a02_arzt_andere_passagiere", false);
            SetDialogGroup("default");
            SetProperty("topics_02_arzt_top_a02_arzt_andere_passagiere", "active", "false");
        }
    }
}
