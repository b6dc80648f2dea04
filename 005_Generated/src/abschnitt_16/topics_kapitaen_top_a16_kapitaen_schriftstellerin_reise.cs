/*
 * Provides the entry actions of another writer-group topic. It is switched on with its "title01"
 * and "seq01" keys. When spoken, it switches itself off and then may hand the dialog back to the
 * "default" group. That hand-back depends on an exact count of active topics under the
 * "characters_kapitaen"/"schriftstellerin" key.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {
    [Serializable]
    public class topics_kapitaen_top_a16_kapitaen_schriftstellerin_reise : LogicBase {
        void entry_active_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_schriftstellerin_reise", true);
            SetTopicTitle("topics_kapitaen_top_a16_kapitaen_schriftstellerin_reise", "title01");
            SetTopicSequence("topics_kapitaen_top_a16_kapitaen_schriftstellerin_reise", "seq01");
        }

        void entry_spoken_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_schriftstellerin_reise", false);
            // This check runs after the deactivation above. A count of exactly 1 switches the
            // group to "default"; any other count, such as 0 or 3, keeps the current group.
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
