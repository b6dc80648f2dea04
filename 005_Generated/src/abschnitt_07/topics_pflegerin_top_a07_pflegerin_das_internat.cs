/*
 * Runs one dialogue topic through three entry actions looked up by name. Activation turns it on,
 * sets title and sequence keys and writes "true" to its "active" property. The spoken entry turns
 * it off and writes "false", and the inactive entry only turns it off.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class topics_pflegerin_top_a07_pflegerin_das_internat : LogicBase
    {
        private void entry_active_action(System.Object eventdata)
        {
            SetTopicActive("topics_pflegerin_top_a07_pflegerin_das_internat", true);
            SetTopicTitle("topics_pflegerin_top_a07_pflegerin_das_internat", "title01");
            SetTopicSequence("topics_pflegerin_top_a07_pflegerin_das_internat", "seq01");
            SetProperty("topics_pflegerin_top_a07_pflegerin_das_internat", "active", "true");
        }

        private void entry_spoken_action(System.Object eventdata)
        {
            SetTopicActive("topics_pflegerin_top_a07_pflegerin_das_internat", false);
            // Resets the "active" property text so it agrees with the cleared flag; the dialog
            // group is not touched here.
            SetProperty("topics_pflegerin_top_a07_pflegerin_das_internat", "active", "false");
        }

        private void entry_inactive_action(System.Object eventdata)
        {
            SetTopicActive("topics_pflegerin_top_a07_pflegerin_das_internat", false);
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action": return entry_active_action; 
            case "entry_spoken_action": return entry_spoken_action; 
            case "entry_inactive_action": return entry_inactive_action; 
            }
            // Unlisted names return null.
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }
            // No condition is mapped, so any name gives null.
            return null;
        }
    }
}
