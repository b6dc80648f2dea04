/*
 * Provides two actions for a dialogue topic. The entry action switches it on with its title and
 * sequence keys, and a transition action sets the dialog group back to "default". There is no
 * spoken or inactive action, so nothing in this class ever switches the topic off.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {
    [Serializable]
    public class topics_kapitaen_top_a16_kapitaen_schriftstellerin_ende : LogicBase {
        void entry_active_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_schriftstellerin_ende", true);
            SetTopicTitle("topics_kapitaen_top_a16_kapitaen_schriftstellerin_ende", "title01");
            SetTopicSequence("topics_kapitaen_top_a16_kapitaen_schriftstellerin_ende", "seq01");
        }

        /// <summary>
        /// Ignores eventdata. It undoes the "schriftstellerin" group set by the writer topic and by
        /// the re-entry transition.
        /// </summary>
        void transition_transition_action(object eventdata) {
            SetDialogGroup("default");
        }


        /// <summary>
        /// The only two names that resolve are the entry action and the transition action.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch(delegateName) {
                case "entry_active_action": return new ActionDelegate(entry_active_action);
                case "transition_transition_action": return new ActionDelegate(transition_transition_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
