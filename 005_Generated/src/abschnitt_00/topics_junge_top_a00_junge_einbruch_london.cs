using System;
using GalsaNia.CSharpDataBinding;



namespace Generated.abschnitt_00
{
    /// <summary>
    /// Topic with Active, Spoken and inactive states. The transition3 guard reads a float from the
    /// event data.
    /// </summary>
    [Serializable]
    public class topics_junge_top_a00_junge_einbruch_london : LogicBase
    {
        // This is the code block of the "entry" handler for "Active".

        private void entry_active_action (object eventdata)
        {
            base.SetTopicActive (@"topics_junge_top_a00_junge_einbruch_london", true);
            base.SetTopicTitle (@"topics_junge_top_a00_junge_einbruch_london", @"title01");
            base.SetTopicSequence (@"topics_junge_top_a00_junge_einbruch_london", @"seq01");
            // Unlike the other topics, Active also writes "true" to the active property, so the
            // property follows both the Active and the Spoken state.
            base.SetProperty (@"topics_junge_top_a00_junge_einbruch_london", @"active", @"true");

        }

        // This is the code block of the "entry" handler for "Spoken".


        private void entry_spoken_action (object eventdata)
        {
            base.SetTopicActive (@"topics_junge_top_a00_junge_einbruch_london", false);
            base.SetDialogGroup (@"default");
            base.SetProperty (@"topics_junge_top_a00_junge_einbruch_london", @"active", @"false");
        }

        // This is the code block of the "entry" handler for "inactive".


        private void entry_inactive_action (object eventdata)
        {
            // Going inactive only hides the topic. The active property keeps whatever value it had
            // last.
            base.SetTopicActive (@"topics_junge_top_a00_junge_einbruch_london", false);
        }

        // This is the code block of the "transition" handler for "transition3".

        private bool transition_transition3_cond (object eventdata)
        {
            // The event data must be a boxed float. Any other type throws on unboxing, and null
            // throws as well. The transition fires only for values above zero, so 0.5 passes and 0
            // does not.
            return (float)eventdata > 0f;
        }

        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName) {
            case @"entry_active_action":
                return new ActionDelegate (entry_active_action);
            case @"entry_spoken_action":
                return new ActionDelegate (entry_spoken_action);
            case @"entry_inactive_action":
                return new ActionDelegate (entry_inactive_action);
            }

            return null;
        }


        public override ConditionDelegate GetConditionDelegate (string delegateName)
        {
            switch (delegateName) {
            case @"transition_transition3_cond":
                return new ConditionDelegate (transition_transition3_cond);
            }

            return null;
        }
    }
}
