/*
 * Gives the raten_professor topic three string-keyed actions and no conditions. Its entry actions
 * enable the topic with the title01 and seq01 keys, then disable it and write "active" as "false".
 * Its transition reports falsch_geraten to the scenes_a11_rabennest asset without a payload. The
 * structure matches the ermittler and geiger topics in this document.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class topics_butler_top_a11_butler_raten_professor : LogicBase
    {
        // public entry_active
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a11_butler_raten_professor", true);
            SetTopicTitle("topics_butler_top_a11_butler_raten_professor", "title01");
            SetTopicSequence("topics_butler_top_a11_butler_raten_professor", "seq01");
        }

        // public entry_spoken
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a11_butler_raten_professor", false);
            // The value is a string, not a bool, and it is written right after the flag is
            // cleared.
            SetProperty("topics_butler_top_a11_butler_raten_professor", "active", "false");
        }

        // public transition1
        private void transition_transition1_action(object eventdata)
        {
            // The target asset and message name are identical to the other falsch_geraten topics.
            SendToAsset("scenes_a11_rabennest", "falsch_geraten", null);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
                case "transition_transition1_action":
                    return new ActionDelegate(transition_transition1_action);
                default:
                    // Exact, case-sensitive matching; an unknown name returns null.
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            // Every condition lookup returns null.
            return null;
        }
    }
}
