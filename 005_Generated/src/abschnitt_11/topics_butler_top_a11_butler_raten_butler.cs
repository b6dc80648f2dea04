/*
 * Handles the raten_butler topic through three name-keyed actions and no conditions. The entry
 * actions set up and clear the topic the same way as its sibling topics. The spoken action also
 * resets the dialog group to default. A transition action sends raten_vorbei to characters_butler,
 * while the other raten topics send falsch_geraten to the scene.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class topics_butler_top_a11_butler_raten_butler : LogicBase
    {
        // public entry_active
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a11_butler_raten_butler", true);
            SetTopicTitle("topics_butler_top_a11_butler_raten_butler", "title01");
            SetTopicSequence("topics_butler_top_a11_butler_raten_butler", "seq01");
        }

        // public entry_spoken
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_butler_top_a11_butler_raten_butler", false);
            SetProperty("topics_butler_top_a11_butler_raten_butler", "active", "false");
            // The group is reset only after the flag and property are cleared, so all three steps
            // run on each spoken entry.
            SetDialogGroup("default");
        }

        // public transition1
        private void transition_transition1_action(object eventdata)
        {
            // The third argument is null, so no payload travels with the message.
            SendToAsset("characters_butler", "raten_vorbei", null);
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
                    // Three names resolve here, including the transition action; anything else
                    // returns null.
                    return null;
            }
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            // This topic has no condition callbacks.
            return null;
        }
    }
}
