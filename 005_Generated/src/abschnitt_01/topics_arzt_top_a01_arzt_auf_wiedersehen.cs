/*
 * Exposes a single named action that shows the topic topics_arzt_top_a01_arzt_auf_wiedersehen with
 * title01 and seq01. The topic has no spoken, hide or transition actions and no conditions.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated.abschnitt_01
{
    [Serializable]
    public class topics_arzt_top_a01_arzt_auf_wiedersehen : LogicBase
    {
        private void entry_active_action(object eventdata)
        {
            // The topic is activated first, then given its title and sequence keys. No active
            // property is written.
            SetTopicActive("topics_arzt_top_a01_arzt_auf_wiedersehen", true);
            SetTopicTitle("topics_arzt_top_a01_arzt_auf_wiedersehen", "title01");
            SetTopicSequence("topics_arzt_top_a01_arzt_auf_wiedersehen", "seq01");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            string key = delegateName;
            // Only entry_active_action resolves. Every other name, including null, returns null.
            switch(key)
            {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
