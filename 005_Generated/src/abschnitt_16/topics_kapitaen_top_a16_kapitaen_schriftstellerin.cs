/*
 * Provides two entry actions for a dialogue topic. The first switches the topic on with its title
 * and sequence keys. The second, run once the topic is spoken, switches it off and sets the dialog
 * group to "schriftstellerin". There is no inactive action and no condition.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {
    [Serializable]
    public class topics_kapitaen_top_a16_kapitaen_schriftstellerin : LogicBase {
        void entry_active_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_schriftstellerin", true);
            SetTopicTitle("topics_kapitaen_top_a16_kapitaen_schriftstellerin", "title01");
            SetTopicSequence("topics_kapitaen_top_a16_kapitaen_schriftstellerin", "seq01");
        }

        /// <summary>
        /// The group change follows deactivation. Within this section, the writer-group topics set
        /// the group back to "default" through their count checks or their transition action.
        /// </summary>
        void entry_spoken_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_schriftstellerin", false);
            SetDialogGroup("schriftstellerin");
        }


        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch(delegateName) {
                case "entry_active_action": return new ActionDelegate(entry_active_action);
                case "entry_spoken_action": return new ActionDelegate(entry_spoken_action);
            }
            return null;
        }

        /// <summary>
        /// Returns null for every name, because this topic defines no conditions.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
