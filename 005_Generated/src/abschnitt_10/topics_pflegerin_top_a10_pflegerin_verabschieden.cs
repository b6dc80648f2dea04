/*
 * Has a single named action that switches its topic on and sets title key "title01" and sequence
 * key "seq01". Nothing in this class switches the topic off again.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_pflegerin_top_a10_pflegerin_verabschieden : LogicBase
    {
        private void entry_active_action(Object eventdata)
        {
            SetTopicActive("topics_pflegerin_top_a10_pflegerin_verabschieden", true);
            SetTopicTitle("topics_pflegerin_top_a10_pflegerin_verabschieden", "title01");
            SetTopicSequence("topics_pflegerin_top_a10_pflegerin_verabschieden", "seq01");
        }


        /// <summary>
        /// Resolves only "entry_active_action"; every other name, including null, returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return entry_active_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
