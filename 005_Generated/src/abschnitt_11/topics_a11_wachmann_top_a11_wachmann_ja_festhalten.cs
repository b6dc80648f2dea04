/*
 * Controls one dialog topic through two entry actions. Activation switches it on with title
 * "title01" and sequence "seq01". Being spoken switches it off. Delegates are looked up by name,
 * and no transition conditions exist, so every condition name returns null.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class topics_a11_wachmann_top_a11_wachmann_ja_festhalten : LogicBase
    {
        #region Entry Actions
        /// <summary>
        /// Each call targets this topic's own id, so all three strings must change together if the
        /// id changes.
        /// </summary>
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_a11_wachmann_top_a11_wachmann_ja_festhalten", true);
            SetTopicTitle("topics_a11_wachmann_top_a11_wachmann_ja_festhalten", "title01");
            SetTopicSequence("topics_a11_wachmann_top_a11_wachmann_ja_festhalten", "seq01");
        }
        
        /// <summary>
        /// Clears the topic twice, once with SetTopicActive(false) and once by storing the string
        /// "false" in its "active" property. Both writes target the same id.
        /// </summary>
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_a11_wachmann_top_a11_wachmann_ja_festhalten", false);
            SetProperty("topics_a11_wachmann_top_a11_wachmann_ja_festhalten", "active", ("false"));
        }
        #endregion

        #region Transition Conditions
        #endregion

        #region Delegate Mapping
        /// <summary>
        /// Unknown names return null.
        /// </summary>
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
