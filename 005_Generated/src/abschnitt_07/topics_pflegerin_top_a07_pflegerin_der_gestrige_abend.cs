/*
 * Handles one dialogue topic with two entry actions looked up by name: activation turns it on with
 * title and sequence keys, and the spoken entry turns it off and records "false" in its "active"
 * property.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class topics_pflegerin_top_a07_pflegerin_der_gestrige_abend : LogicBase
    {
        private void entry_active_action(System.Object eventdata)
        {
            SetTopicActive("topics_pflegerin_top_a07_pflegerin_der_gestrige_abend", true);
            SetTopicTitle("topics_pflegerin_top_a07_pflegerin_der_gestrige_abend", "title01");
            SetTopicSequence("topics_pflegerin_top_a07_pflegerin_der_gestrige_abend", "seq01");
        }

        private void entry_spoken_action(System.Object eventdata)
        {
            SetTopicActive("topics_pflegerin_top_a07_pflegerin_der_gestrige_abend", false);
            // This is the only write of the "active" property in the class.
            SetProperty("topics_pflegerin_top_a07_pflegerin_der_gestrige_abend", "active", "false");
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action": return entry_active_action; 
            case "entry_spoken_action": return entry_spoken_action; 
            }
            // Names beyond these two, such as "entry_inactive_action", give null.
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }
            // Condition lookups return null for every name.
            return null;
        }
    }
}
