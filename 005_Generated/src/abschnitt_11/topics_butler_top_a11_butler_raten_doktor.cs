/*
 * Drives the raten_doktor topic through three actions looked up by name. Entering active enables
 * the topic and assigns its title and sequence keys. Entering spoken clears the topic, writes
 * "active" as "false", and resets the dialog group. The transition action notifies the
 * scenes_a11_rabennest asset with falsch_geraten, the same message the ermittler, geiger and
 * professor topics send.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class topics_butler_top_a11_butler_raten_doktor : LogicBase
    {
        // public entry_active
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a11_butler_raten_doktor", true);
            SetTopicTitle("topics_butler_top_a11_butler_raten_doktor", "title01");
            SetTopicSequence("topics_butler_top_a11_butler_raten_doktor", "seq01");
        }

        // public entry_spoken
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a11_butler_raten_doktor", false);
            SetProperty("topics_butler_top_a11_butler_raten_doktor", "active", "false");
            // Of the falsch_geraten topics in this document, only this one resets the dialog
            // group.
            SetDialogGroup("default");
        }

        // public transition1
        private void transition_transition1_action(object eventdata)
        {
            // The message carries no payload; the receiver gets only the name falsch_geraten.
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
                    // The three known names each return a fresh delegate; any other name yields
                    // null.
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            // Condition lookups always yield null.
            return null;
        }
    }
}
