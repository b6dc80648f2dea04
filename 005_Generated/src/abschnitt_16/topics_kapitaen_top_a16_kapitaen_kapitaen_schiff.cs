/*
 * Hands out by name the entry actions and one numeric transition condition of a dialogue topic.
 * Unlike its sibling topics, speaking this topic does two things: it switches the topic off and
 * then calls the inherited ExitDialog. The remaining actions switch the topic on with its
 * "title01" and "seq01" keys, or switch it off when it is made inactive.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {
    [Serializable]
    public class topics_kapitaen_top_a16_kapitaen_kapitaen_schiff : LogicBase {
        void entry_active_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_kapitaen_schiff", true);
            SetTopicTitle("topics_kapitaen_top_a16_kapitaen_kapitaen_schiff", "title01");
            SetTopicSequence("topics_kapitaen_top_a16_kapitaen_kapitaen_schiff", "seq01");
        }

        /// <summary>
        /// The topic is deactivated before ExitDialog runs. Swapping the two lines would call
        /// ExitDialog while the topic is still active.
        /// </summary>
        void entry_spoken_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_kapitaen_schiff", false);
            ExitDialog();
        }

        void entry_inactive_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_kapitaen_schiff", false);
        }

        /// <summary>
        /// eventdata must be a boxed float, so any other boxed type throws. For example, 2.0f
        /// yields true, while 0.0f or -1.0f yields false.
        /// </summary>
        bool transition_transition1_cond(object eventdata) {
            return ((float) eventdata) > 0.0f;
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
        /// Only "transition_transition1_cond" resolves; every other name returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            switch(delegateName) {
                case "transition_transition1_cond": return new ConditionDelegate(transition_transition1_cond);
            }
            return null;
        }
    }
}
