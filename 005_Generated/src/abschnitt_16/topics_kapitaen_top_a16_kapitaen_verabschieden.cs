/*
 * Provides one entry action, which switches a dialogue topic on and gives it the "title01" title
 * and "seq01" sequence keys. No action in this class switches the topic off, and no conditions
 * exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {
    [Serializable]
    public class topics_kapitaen_top_a16_kapitaen_verabschieden : LogicBase {
        void entry_active_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_verabschieden", true);
            SetTopicTitle("topics_kapitaen_top_a16_kapitaen_verabschieden", "title01");
            SetTopicSequence("topics_kapitaen_top_a16_kapitaen_verabschieden", "seq01");
        }


        /// <summary>
        /// Only "entry_active_action" resolves; names for spoken or inactive actions return null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch(delegateName) {
                case "entry_active_action": return new ActionDelegate(entry_active_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
