/*
 * Provides, by name, the entry actions and three boolean transition conditions of a dialogue
 * topic. When the topic becomes active, it is switched on with its title and sequence keys. When
 * it is spoken or made inactive, it is switched off. The three conditions are identical
 * pass-throughs of a bool event value, and they differ only in their lookup names.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {
    [Serializable]
    public class topics_kapitaen_top_a16_kapitaen_picasso : LogicBase {
        void entry_active_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_picasso", true);
            SetTopicTitle("topics_kapitaen_top_a16_kapitaen_picasso", "title01");
            SetTopicSequence("topics_kapitaen_top_a16_kapitaen_picasso", "seq01");
        }

        void entry_spoken_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_picasso", false);
        }

        void entry_inactive_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_picasso", false);
        }

        /// <summary>
        /// Unboxes eventdata as bool, so true passes and false fails. A value that is not a bool,
        /// or null, throws.
        /// </summary>
        bool transition_transition_cond(object eventdata) {
            return ((bool) eventdata);
        }

        /// <summary>
        /// Runs the same pass-through as transition_transition_cond.
        /// </summary>
        bool transition_transition2_cond(object eventdata) {
            return ((bool) eventdata);
        }

        /// <summary>
        /// Runs the same pass-through a third time.
        /// </summary>
        bool transition_transition3_cond(object eventdata) {
            return ((bool) eventdata);
        }


        /// <summary>
        /// Unknown or misspelled names return null rather than throwing.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch(delegateName) {
                case "entry_active_action": return new ActionDelegate(entry_active_action);
                case "entry_spoken_action": return new ActionDelegate(entry_spoken_action);
                case "entry_inactive_action": return new ActionDelegate(entry_inactive_action);
            }
            return null;
        }

        /// <summary>
        /// Resolves exactly three names; anything else returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch(delegateName) {
                case "transition_transition_cond": return new ConditionDelegate(transition_transition_cond);
                case "transition_transition2_cond": return new ConditionDelegate(transition_transition2_cond);
                case "transition_transition3_cond": return new ConditionDelegate(transition_transition3_cond);
            }
            return null;
        }
    }
}
