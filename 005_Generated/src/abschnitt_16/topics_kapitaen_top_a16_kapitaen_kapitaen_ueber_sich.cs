/*
 * Provides two entry actions for a dialogue topic. The first switches the topic on with its
 * "title01" title and "seq01" sequence keys, and the second switches it off once spoken. There is
 * no inactive action and no condition.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {
    [Serializable]
    public class topics_kapitaen_top_a16_kapitaen_kapitaen_ueber_sich : LogicBase {
        void entry_active_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_kapitaen_ueber_sich", true);
            SetTopicTitle("topics_kapitaen_top_a16_kapitaen_kapitaen_ueber_sich", "title01");
            SetTopicSequence("topics_kapitaen_top_a16_kapitaen_kapitaen_ueber_sich", "seq01");
        }

        void entry_spoken_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_kapitaen_ueber_sich", false);
        }


        /// <summary>
        /// An inactive-action name returns null here, because this topic defines no such action.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch(delegateName) {
                case "entry_active_action": return new ActionDelegate(entry_active_action);
                case "entry_spoken_action": return new ActionDelegate(entry_spoken_action);
            }
            return null;
        }

        /// <summary>
        /// Returns null for every name, since this topic has no conditions.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
