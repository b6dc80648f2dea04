/*
 * Runs one dialog topic through two entry actions. On activation it marks itself active and sets
 * its title to "title01" and its sequence to "seq01". When spoken it clears its active state
 * again. Both actions are found by name, and there are no transition conditions.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class topics_a11_wachmann_top_a11_wachmann_explosion : LogicBase
    {
        #region Entry Actions
        /// <summary>
        /// All three calls name this same topic id, so renaming the topic means changing every
        /// string together.
        /// </summary>
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_a11_wachmann_top_a11_wachmann_explosion", true);
            SetTopicTitle("topics_a11_wachmann_top_a11_wachmann_explosion", "title01");
            SetTopicSequence("topics_a11_wachmann_top_a11_wachmann_explosion", "seq01");
        }
        
        /// <summary>
        /// Deactivates in two ways: through SetTopicActive and by writing the text "false", not a
        /// bool, to the property "active".
        /// </summary>
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_a11_wachmann_top_a11_wachmann_explosion", false);
            SetProperty("topics_a11_wachmann_top_a11_wachmann_explosion", "active", ("false"));
        }
        #endregion

        #region Transition Conditions
        #endregion

        #region Delegate Mapping
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return new ActionDelegate(entry_active_action);
				case "entry_spoken_action":
                    return new ActionDelegate(entry_spoken_action);
				default:
                    return null;
            }
        }

        /// <summary>
        /// No transition conditions are defined, so every name returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
				default:
                    return null;
            }
        }
        #endregion
    }
}
