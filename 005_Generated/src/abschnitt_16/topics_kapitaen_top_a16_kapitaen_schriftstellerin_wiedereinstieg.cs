/*
 * Drives a re-entry topic for the writer dialog group. Its entry actions switch it on with title
 * and sequence keys, or switch it off when it is spoken or made inactive. A separate transition
 * action sets the dialog group to "schriftstellerin". Two conditions ignore eventdata and compare
 * the active topic count under "characters_kapitaen"/"schriftstellerin" against 2, while the third
 * tests a numeric event value. The class only supplies delegates by name; whatever resolves them
 * decides which transition uses which condition.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {
    [Serializable]
    public class topics_kapitaen_top_a16_kapitaen_schriftstellerin_wiedereinstieg : LogicBase {
        void entry_active_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_schriftstellerin_wiedereinstieg", true);
            SetTopicTitle("topics_kapitaen_top_a16_kapitaen_schriftstellerin_wiedereinstieg", "title01");
            SetTopicSequence("topics_kapitaen_top_a16_kapitaen_schriftstellerin_wiedereinstieg", "seq01");
        }

        void entry_spoken_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_schriftstellerin_wiedereinstieg", false);
        }

        void entry_inactive_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_schriftstellerin_wiedereinstieg", false);
        }

        /// <summary>
        /// Ignores eventdata and only switches the group, without activating or deactivating this
        /// topic.
        /// </summary>
        void transition_transition1_action(object eventdata) {
            SetDialogGroup("schriftstellerin");
        }

        /// <summary>
        /// Ignores eventdata. Counts of 0, 1 and 2 pass, while 3 or more fail.
        /// </summary>
        bool transition_transition_cond(object eventdata) {
            return GetActiveGroupTopicCount("characters_kapitaen", "schriftstellerin") <= 2;
        }

        /// <summary>
        /// The only test here that reads eventdata, which must be a boxed float. For example, 1.0f
        /// passes, 0.0f fails, and any other boxed type throws.
        /// </summary>
        bool transition_transition2_cond(object eventdata) {
            return ((float) eventdata) > 0.0f;
        }

        /// <summary>
        /// Runs the same count test as transition_transition_cond under a separate lookup name.
        /// </summary>
        bool transition_transition3_cond(object eventdata) {
            return GetActiveGroupTopicCount("characters_kapitaen", "schriftstellerin") <= 2;
        }


        /// <summary>
        /// Resolves four names, including the transition action; any other name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch(delegateName) {
                case "entry_active_action": return new ActionDelegate(entry_active_action);
                case "entry_spoken_action": return new ActionDelegate(entry_spoken_action);
                case "entry_inactive_action": return new ActionDelegate(entry_inactive_action);
                case "transition_transition1_action": return new ActionDelegate(transition_transition1_action);
            }
            return null;
        }

        /// <summary>
        /// Resolves three names, two of them for the same count test; unknown names return null.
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
