/*
 * Provides the entry actions of one topic in the writer dialog group. The active action switches
 * the topic on with its title and sequence keys. Once the topic is spoken, it is switched off, and
 * the dialog group returns to "default" when exactly one topic is counted under
 * "characters_kapitaen"/"schriftstellerin".
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {
    [Serializable]
    public class topics_kapitaen_top_a16_kapitaen_schriftstellerin_familie : LogicBase {
        void entry_active_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_schriftstellerin_familie", true);
            SetTopicTitle("topics_kapitaen_top_a16_kapitaen_schriftstellerin_familie", "title01");
            SetTopicSequence("topics_kapitaen_top_a16_kapitaen_schriftstellerin_familie", "seq01");
        }

        void entry_spoken_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_schriftstellerin_familie", false);
            // The count is read after this topic's own deactivation. For example, a count of 1
            // sets "default", while a count of 0 or 2 leaves the group unchanged.
            if (GetActiveGroupTopicCount("characters_kapitaen", "schriftstellerin") == 1) {
                SetDialogGroup("default");
            }
        }


        public override ActionDelegate GetActionDelegate(string delegateName) {
            switch(delegateName) {
                case "entry_active_action": return new ActionDelegate(entry_active_action);
                case "entry_spoken_action": return new ActionDelegate(entry_spoken_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName) {
            return null;
        }
    }
}
