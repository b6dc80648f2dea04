/*
 * Manages one dialog topic through three named entries. entry_active_action turns the topic on
 * with title "title01" and sequence "seq01" and stores "true" in its "active" property.
 * entry_spoken_action turns it off, selects dialog group "default" and stores "false".
 * entry_inactive_action only turns it off.
 */
namespace Generated.abschnitt_02
{
    [System.Serializable]
    public class topics_02_arzt_top_a02_arzt_gespraech_ende : GalsaNia.CSharpDataBinding.LogicBase
    {
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return entry_active_action;
                
                case "entry_spoken_action":
                    return entry_spoken_action;
                
                case "entry_inactive_action":
                    return entry_inactive_action;
                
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
            SetTopicActive("topics_02_arzt_top_a02_arzt_gespraech_ende", true);
            SetTopicTitle("topics_02_arzt_top_a02_arzt_gespraech_ende", "title01");
            SetTopicSequence("topics_02_arzt_top_a02_arzt_gespraech_ende", "seq01");
            // Both "true" here and "false" on speaking are strings, so the property moves between
            // two text values.
            SetProperty("topics_02_arzt_top_a02_arzt_gespraech_ende", "active", "true");
        }

        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_02_arzt_top_a02_arzt_gespraech_ende", false);
            SetDialogGroup("default");
            SetProperty("topics_02_arzt_top_a02_arzt_gespraech_ende", "active", "false");
        }

        private void entry_inactive_action(object eventdata)
        {
            // Unlike the spoken path, this leaves the dialog group and the "active" property as
            // they were, so "active" can still read "true" after the topic is switched off.
            SetTopicActive("topics_02_arzt_top_a02_arzt_gespraech_ende", false);
        }
    }
}
