/*
 * Manages the verabschieden topic with three named actions. Activation shows it with title01 and
 * seq01. Speaking it hides the topic, returns the dialogue group to default and sets its active
 * property to "false". The exit_dialog message to characters_wachmann comes from a separate
 * transition action, not from the spoken state, so it is sent whenever
 * transition_transition1_action runs.
 */
using GalsaNia;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
    {
    [System.Serializable]
    public class topics_a05_wachmann_top_a05_wachmann_verabschieden : LogicBase
        {
        // entry_active
        // ---------------------------------------------------------------------
        private void entry_active_action(object eventdata)
            {
            SetTopicActive("topics_a05_wachmann_top_a05_wachmann_verabschieden", true);
            SetTopicTitle("topics_a05_wachmann_top_a05_wachmann_verabschieden", "title01");
            SetTopicSequence("topics_a05_wachmann_top_a05_wachmann_verabschieden", "seq01");
            }

        // entry_spoken
        // ---------------------------------------------------------------------
        private void entry_spoken_action(object eventdata)
            {
            SetTopicActive("topics_a05_wachmann_top_a05_wachmann_verabschieden", false);
            SetDialogGroup("default");
            SetProperty("topics_a05_wachmann_top_a05_wachmann_verabschieden", "active","false");
            }

        // transition1
        // ---------------------------------------------------------------------
        private void transition_transition1_action(object eventdata)
            {
            // This is kept apart from entry_spoken_action, so speaking the topic alone does not
            // send exit_dialog. The sequence must call transition_transition1_action by name for
            // that.
            SendToAsset("characters_wachmann", "exit_dialog",null);
            }




        public override ActionDelegate GetActionDelegate(string delegateName)
            {
            switch(delegateName)
                {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
                // The lookup name carries the transition_ prefix, and callers must use it exactly.
                case "transition_transition1_action":
                    return new ActionDelegate(this.transition_transition1_action);
                }
            return null;
            }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
            switch(delegateName)
                {
                }
            return null;
            }

        }
    }
