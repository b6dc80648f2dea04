/*
 * Provides the entry actions and four transition conditions of a writer-character dialogue topic,
 * each handed out by name. When activated, the topic is switched on with its "title01" and "seq01"
 * keys. When spoken or made inactive, it is switched off. Three conditions return a boxed bool
 * unchanged, and one compares a boxed float with zero. A caller must therefore pass the right
 * boxed type for each condition name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {
    [Serializable]
    public class topics_schriftstellerin_top_a16_schriftstellerin_albrecht_duerer : LogicBase {
        void entry_active_action(object eventdata) {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_albrecht_duerer", true);
            SetTopicTitle("topics_schriftstellerin_top_a16_schriftstellerin_albrecht_duerer", "title01");
            SetTopicSequence("topics_schriftstellerin_top_a16_schriftstellerin_albrecht_duerer", "seq01");
        }

        void entry_spoken_action(object eventdata) {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_albrecht_duerer", false);
        }

        void entry_inactive_action(object eventdata) {
            SetTopicActive("topics_schriftstellerin_top_a16_schriftstellerin_albrecht_duerer", false);
        }

        /// <summary>
        /// Yields the unboxed bool; eventdata that is null or not a bool throws.
        /// </summary>
        bool transition_transition_cond(object eventdata) {
            return ((bool) eventdata);
        }

        /// <summary>
        /// Runs the same pass-through as transition_transition_cond, under a different name.
        /// </summary>
        bool transition_transition7_cond(object eventdata) {
            return ((bool) eventdata);
        }

        /// <summary>
        /// Unboxes as float and compares with zero. For example, 3.0f gives true, -0.5f gives
        /// false, and a boxed double throws.
        /// </summary>
        bool transition_transition2_cond(object eventdata) {
            return ((float) eventdata) > 0.0f;
        }

        /// <summary>
        /// Runs the same bool pass-through once more.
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
        /// Four names resolve to new delegates; every other string returns null.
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
