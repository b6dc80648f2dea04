/*
 * Provides the entry actions and four transition conditions of a dialogue topic for the writer
 * character, each resolved by name. The actions switch the topic on with its title and sequence
 * keys, or switch it off when it is spoken or made inactive. Three conditions pass a boolean event
 * value through. transition_transition2_cond instead tests a numeric value, so each name expects
 * its own boxed type.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {
    [Serializable]
    public class topics_schriftstellerin_top_a16_schriftstellerin_ad : LogicBase {
        void entry_active_action(object eventdata) {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_ad", true);
            SetTopicTitle("topics_schriftstellerin_top_a16_schriftstellerin_ad", "title01");
            SetTopicSequence("topics_schriftstellerin_top_a16_schriftstellerin_ad", "seq01");
        }

        void entry_spoken_action(object eventdata) {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_ad", false);
        }

        void entry_inactive_action(object eventdata) {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_ad", false);
        }

        /// <summary>
        /// Returns the unboxed bool as it is; a null or non-bool eventdata throws.
        /// </summary>
        bool transition_transition_cond(object eventdata) {
            return ((bool) eventdata);
        }

        /// <summary>
        /// Runs the same bool pass-through as transition_transition_cond. Lookups must use this
        /// exact name, since the numbers in the names are not consecutive.
        /// </summary>
        bool transition_transition7_cond(object eventdata) {
            return ((bool) eventdata);
        }

        /// <summary>
        /// This is the one numeric condition, and eventdata must be a boxed float. For example,
        /// 0.25f passes and 0.0f fails, while a boxed bool throws InvalidCastException.
        /// </summary>
        bool transition_transition2_cond(object eventdata) {
            return ((float) eventdata) > 0.0f;
        }

        /// <summary>
        /// Runs a third bool pass-through, identical to the first two.
        /// </summary>
        bool transition_transition4_cond(object eventdata) {
            return ((bool) eventdata);
        }


        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch(delegateName) {
                case "entry_active_action": return new ActionDelegate(entry_active_action);
                case "entry_spoken_action": return new ActionDelegate(entry_spoken_action);
                case "entry_inactive_action": return new ActionDelegate(entry_inactive_action);
            }
            return null;
        }

        /// <summary>
        /// Maps four exact names to new delegates; a misspelled name returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch(delegateName) {
                case "transition_transition_cond": return new ConditionDelegate(transition_transition_cond);
                case "transition_transition7_cond": return new ConditionDelegate(transition_transition7_cond);
                case "transition_transition2_cond": return new ConditionDelegate(transition_transition2_cond);
                case "transition_transition4_cond": return new ConditionDelegate(transition_transition4_cond);
            }
            return null;
        }
    }
}
