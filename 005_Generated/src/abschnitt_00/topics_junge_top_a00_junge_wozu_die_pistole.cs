/*
 * Runs a dialogue topic: entering Active enables it with title01 and seq01. Entering Spoken
 * disables it, sets the dialog group to default and records active as false and spoken as true,
 * with both values stored as strings.
 */
using System;
using GalsaNia.CSharpDataBinding;



namespace Generated.abschnitt_00
{
    [Serializable]
    public class topics_junge_top_a00_junge_wozu_die_pistole : LogicBase
    {
        // This is the code block of the "entry" handler for "Active".

        private void entry_active_action (object eventdata)
        {
            base.SetTopicActive (@"topics_junge_top_a00_junge_wozu_die_pistole", true);
            base.SetTopicTitle (@"topics_junge_top_a00_junge_wozu_die_pistole", @"title01");
            base.SetTopicSequence (@"topics_junge_top_a00_junge_wozu_die_pistole", @"seq01");
        }

        // This is the code block of the "entry" handler for "Spoken".

        private void entry_spoken_action (object eventdata)
        {
            base.SetTopicActive (@"topics_junge_top_a00_junge_wozu_die_pistole", false);
            base.SetDialogGroup (@"default");
            base.SetProperty (@"topics_junge_top_a00_junge_wozu_die_pistole", @"active", @"false");
            // Both properties take string values, and spoken stays true because nothing in this
            // class writes it back.
            base.SetProperty (@"topics_junge_top_a00_junge_wozu_die_pistole", @"spoken", @"true");
        }

        /// <summary>
        /// Each call with a known entry handler name returns a new delegate; unknown names,
        /// including condition names, return null.
        /// </summary>
        public override ActionDelegate GetActionDelegate (string delegateName)
        {
            switch (delegateName) {
            case @"entry_active_action":
                return new ActionDelegate (entry_active_action);
            case @"entry_spoken_action":
                return new ActionDelegate (entry_spoken_action);
            }

            return null;
        }


        /// <summary>
        /// The switch is empty, so this class offers no conditions.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate (string delegateName)
        {
            switch (delegateName) {
            }

            return null;
        }
    }
}
