/*
 * Provides the entry actions and three transition conditions of a dialogue topic, resolved by name
 * through two lookup methods. The actions switch the topic on with its title and sequence keys, or
 * switch it off when it is spoken or made inactive. All three conditions pass a boolean event
 * value straight through. Their lookup names differ, but the test they run is the same.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {
    [Serializable]
    public class topics_kapitaen_top_a16_kapitaen_newyork : LogicBase {
        void entry_active_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_newyork", true);
            SetTopicTitle("topics_kapitaen_top_a16_kapitaen_newyork", "title01");
            SetTopicSequence("topics_kapitaen_top_a16_kapitaen_newyork", "seq01");
        }

        void entry_spoken_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_newyork", false);
        }

        void entry_inactive_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_newyork", false);
        }

        /// <summary>
        /// Returns the unboxed bool unchanged. eventdata must be a boxed bool: any other type
        /// throws InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        bool transition_transition_cond(object eventdata) {
            return ((bool) eventdata);
        }

        /// <summary>
        /// Runs the same test as transition_transition_cond; only its lookup name differs.
        /// </summary>
        bool transition_transition2_cond(object eventdata) {
            return ((bool) eventdata);
        }

        /// <summary>
        /// Runs the same bool pass-through a third time, under its own name.
        /// </summary>
        bool transition_transition3_cond(object eventdata) {
            return ((bool) eventdata);
        }


        /// <summary>
        /// Matches names exactly and creates a new delegate for each match; an unknown name returns
        /// null.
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
        /// Maps the three names one-to-one onto the three identical bool tests, and returns null
        /// for anything else.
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
