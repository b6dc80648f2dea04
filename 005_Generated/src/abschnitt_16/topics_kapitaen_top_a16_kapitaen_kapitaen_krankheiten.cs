/*
 * Hands out by name the entry actions and one transition condition of a dialogue topic. The
 * actions pass this topic's own name string to the inherited topic setters. One action switches
 * the topic on with a title key and a sequence key; the others switch it off once it is spoken or
 * made inactive. The single condition tests a numeric event value.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {
    [Serializable]
    public class topics_kapitaen_top_a16_kapitaen_kapitaen_krankheiten : LogicBase {
        /// <summary>
        /// All three calls use the same topic name string. The topic gets the "title01" title key
        /// and the "seq01" sequence key.
        /// </summary>
        void entry_active_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_kapitaen_krankheiten", true);
            SetTopicTitle("topics_kapitaen_top_a16_kapitaen_kapitaen_krankheiten", "title01");
            SetTopicSequence("topics_kapitaen_top_a16_kapitaen_kapitaen_krankheiten", "seq01");
        }

        void entry_spoken_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_kapitaen_krankheiten", false);
        }

        /// <summary>
        /// Does the same thing as the spoken action, but it is reached under its own lookup name.
        /// </summary>
        void entry_inactive_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_kapitaen_krankheiten", false);
        }

        /// <summary>
        /// Unboxes eventdata as a float, so a boxed int or double throws InvalidCastException and
        /// null throws NullReferenceException. For example, 0.5f gives true, while 0.0f or -1.0f
        /// gives false.
        /// </summary>
        bool transition_transition1_cond(object eventdata) {
            return ((float) eventdata) > 0.0f;
        }


        /// <summary>
        /// Matches names exactly and case-sensitively, and returns a new delegate for each match.
        /// Any other name returns null, including the condition's name.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch(delegateName) {
                case "entry_active_action": return new ActionDelegate(entry_active_action);
                case "entry_spoken_action": return new ActionDelegate(entry_spoken_action);
                case "entry_inactive_action": return new ActionDelegate(entry_inactive_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch(delegateName) {
                case "transition_transition1_cond": return new ConditionDelegate(transition_transition1_cond);
            }
            return null;
        }
    }
}
