/*
 * Provides the two entry actions of a writer-group topic. The topic is switched on with its title
 * and sequence keys. When spoken, it is switched off and then the count of active group topics is
 * checked. Only when that count equals 1 does the dialog group go back to "default"; no condition
 * or inactive action is defined.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16 {
    /// <summary>
    /// A writer-group topic that checks the count under the same character key as its sibling
    /// topics.
    /// </summary>
    [Serializable]
    public class topics_kapitaen_top_a16_kapitaen_schriftstellerin_schriftstellerei : LogicBase {
        void entry_active_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_schriftstellerin_schriftstellerei", true);
            SetTopicTitle("topics_kapitaen_top_a16_kapitaen_schriftstellerin_schriftstellerei", "title01");
            SetTopicSequence("topics_kapitaen_top_a16_kapitaen_schriftstellerin_schriftstellerei", "seq01");
        }

        void entry_spoken_action(object eventdata) {
            SetTopicActive("topics_kapitaen_top_a16_kapitaen_schriftstellerin_schriftstellerei", false);
            // The count is taken after this topic's own SetTopicActive(false) call. A result of 1
            // resets the group, while 2 or more, or 0, leaves it unchanged.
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
