/*
 * Enables a dialogue topic with its title and sequence when Active is entered. When Spoken is
 * entered, it turns the topic off, sets the dialog group to default and stores active as false.
 */
using System;
using GalsaNia.CSharpDataBinding;



namespace Generated.abschnitt_00
{
    [Serializable]
    public class topics_junge_top_a00_junge_geh_weg : LogicBase
    {
        // This is the code block of the "entry" handler for "Active".

        private void entry_active_action (object eventdata)
        {
            base.SetTopicActive (@"topics_junge_top_a00_junge_geh_weg", true);
            base.SetTopicTitle (@"topics_junge_top_a00_junge_geh_weg", @"title01");
            base.SetTopicSequence (@"topics_junge_top_a00_junge_geh_weg", @"seq01");
        }

        // This is the code block of the "entry" handler for "Spoken".

        private void entry_spoken_action (object eventdata)
        {
            base.SetTopicActive (@"topics_junge_top_a00_junge_geh_weg", false);
            base.SetDialogGroup (@"default");
            // The value is stored as the string false, and the Active handler never writes true to
            // this property.
            base.SetProperty (@"topics_junge_top_a00_junge_geh_weg", @"active", @"false");
        }

        /// <summary>
        /// Resolves exactly the two entry handler names to new delegates; any other name returns
        /// null.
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
        /// The class has no conditions, so this always returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate (string delegateName)
        {
            switch (delegateName) {
            }

            return null;
        }
    }
}
