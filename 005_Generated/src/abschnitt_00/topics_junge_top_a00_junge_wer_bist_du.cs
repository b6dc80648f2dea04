/*
 * Follows the same topic pattern as the other topics: entering Active shows the topic with title01
 * and seq01. Entering Spoken hides it, sets the default dialog group and stores active as false
 * and spoken as true.
 */
using System;
using GalsaNia.CSharpDataBinding;



namespace Generated.abschnitt_00
{
    [Serializable]
    public class topics_junge_top_a00_junge_wer_bist_du : LogicBase
    {
        // This is the code block of the "entry" handler for "Active".

        private void entry_active_action (object eventdata)
        {
            base.SetTopicActive (@"topics_junge_top_a00_junge_wer_bist_du", true);
            base.SetTopicTitle (@"topics_junge_top_a00_junge_wer_bist_du", @"title01");
            base.SetTopicSequence (@"topics_junge_top_a00_junge_wer_bist_du", @"seq01");
        }

        // This is the code block of the "entry" handler for "Spoken".

        private void entry_spoken_action (object eventdata)
        {
            base.SetTopicActive (@"topics_junge_top_a00_junge_wer_bist_du", false);
            base.SetDialogGroup (@"default");
            base.SetProperty (@"topics_junge_top_a00_junge_wer_bist_du", @"active", @"false");
            // spoken is written only here, as the string true, and this class never clears it, so
            // it still reads true after active has gone back to false.
            base.SetProperty (@"topics_junge_top_a00_junge_wer_bist_du", @"spoken", @"true");
        }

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
        /// The class has no conditions, so every lookup returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate (string delegateName)
        {
            switch (delegateName) {
            }

            return null;
        }
    }

}
