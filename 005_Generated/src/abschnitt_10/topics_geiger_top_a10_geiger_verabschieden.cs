/*
 * Only activates its topic: entry_active_action passes true to SetTopicActive, then sets title key
 * "title01" and sequence key "seq01". GetActionDelegate knows just this one name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_geiger_top_a10_geiger_verabschieden : LogicBase
    {
        private void entry_active_action(Object eventdata)
        {
            SetTopicActive("topics_geiger_top_a10_geiger_verabschieden", true);
            SetTopicTitle("topics_geiger_top_a10_geiger_verabschieden", "title01");
            SetTopicSequence("topics_geiger_top_a10_geiger_verabschieden", "seq01");
        }


        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Any name other than "entry_active_action", including null, falls through to the null
            // return.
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
