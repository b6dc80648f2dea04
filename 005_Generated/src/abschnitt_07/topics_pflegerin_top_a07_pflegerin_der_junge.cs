/*
 * Serves one dialogue topic through two named entry actions: activation switches it on and sets
 * title and sequence keys, and speaking it switches it off and sets the "active" property to
 * "false".
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class topics_pflegerin_top_a07_pflegerin_der_junge : LogicBase
    {
        private void entry_active_action(System.Object eventdata)
        {
            SetTopicActive("topics_pflegerin_top_a07_pflegerin_der_junge", true);
            SetTopicTitle("topics_pflegerin_top_a07_pflegerin_der_junge", "title01");
            SetTopicSequence("topics_pflegerin_top_a07_pflegerin_der_junge", "seq01");
        }

        /// <summary>
        /// Clears the flag first, then the property text, so both read off once the topic has been
        /// spoken.
        /// </summary>
        private void entry_spoken_action(System.Object eventdata)
        {
            SetTopicActive("topics_pflegerin_top_a07_pflegerin_der_junge", false);
            SetProperty("topics_pflegerin_top_a07_pflegerin_der_junge", "active", "false");
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            case "entry_active_action": return entry_active_action; 
            case "entry_spoken_action": return entry_spoken_action; 
            }
            // Any other name returns null.
            return null;
        }
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }
            // No conditions exist here, so all names get null.
            return null;
        }
    }
}
