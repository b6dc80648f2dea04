/*
 * Shows a dialogue topic when its Active state is entered and hides it again once the Spoken state
 * is entered, with both handlers looked up by name.
 */
using System;
using GalsaNia.CSharpDataBinding;



namespace Generated.abschnitt_00
{
    [Serializable]
    public class topics_ermittler_top_a00_ermittler_kennenlernen_will_helfen : LogicBase
    {
        // This is the code block of the "entry" handler for "Active".

        private void entry_active_action (object eventdata)
        {
            // Entering Active sets the topic active with title01 and seq01, but it does not write
            // the active property; only the Spoken handler changes it.
            base.SetTopicActive (@"topics_ermittler_top_a00_ermittler_kennenlernen_will_helfen", true);
            base.SetTopicTitle (@"topics_ermittler_top_a00_ermittler_kennenlernen_will_helfen", @"title01");
            base.SetTopicSequence (@"topics_ermittler_top_a00_ermittler_kennenlernen_will_helfen", @"seq01");
        }

        // This is the code block of the "entry" handler for "Spoken".

        private void entry_spoken_action (object eventdata)
        {
            base.SetTopicActive (@"topics_ermittler_top_a00_ermittler_kennenlernen_will_helfen", false);
            base.SetDialogGroup (@"default");
            // The value is the string false, not a boolean, so code that reads this property must
            // compare it as text.
            base.SetProperty (@"topics_ermittler_top_a00_ermittler_kennenlernen_will_helfen", @"active", @"false");
        }

        /// <summary>
        /// Returns a fresh delegate for the two entry handler names and null for any other name.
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


        public override ConditionDelegate GetConditionDelegate (string delegateName)
        {
            switch (delegateName) {
            }

            return null;
        }
    }
}
