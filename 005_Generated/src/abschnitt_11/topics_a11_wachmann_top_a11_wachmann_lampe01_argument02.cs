/*
 * Controls the topic "topics_a11_wachmann_top_a11_wachmann_lampe01_argument02". Its activation
 * entry sets it active with "title01" and "seq01". Its spoken entry turns it off and changes the
 * dialog group to "lampe2". Transition2 depends on the event data being a float that equals zero.
 * Lookups by name return null for unlisted names.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class topics_a11_wachmann_top_a11_wachmann_lampe01_argument02 : LogicBase
    {
        #region Entry Actions
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_a11_wachmann_top_a11_wachmann_lampe01_argument02", true);
            SetTopicTitle("topics_a11_wachmann_top_a11_wachmann_lampe01_argument02", "title01");
            SetTopicSequence("topics_a11_wachmann_top_a11_wachmann_lampe01_argument02", "seq01");
        }
        
        /// <summary>
        /// Deactivation comes first, through SetTopicActive and through the text property "active",
        /// and the switch to "lampe2" comes last.
        /// </summary>
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_a11_wachmann_top_a11_wachmann_lampe01_argument02", false);
            SetProperty("topics_a11_wachmann_top_a11_wachmann_lampe01_argument02", "active", ("false"));
            SetDialogGroup("lampe2");
        }
        #endregion

        #region Transition Conditions
        /// <summary>
        /// Unboxing requires a float inside eventdata exactly. A double, an int or null would throw
        /// instead of returning false. For example, 0F gives true and 1F gives false.
        /// </summary>
        private bool transition_transition2_cond(object eventdata)
        {
            return ((float)eventdata == 0F);
        }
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
        /// Returns null for every name except "transition_transition2_cond".
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "transition_transition2_cond":
                    return new ConditionDelegate(transition_transition2_cond);
				default:
                    return null;
            }
        }
        #endregion
    }
}
