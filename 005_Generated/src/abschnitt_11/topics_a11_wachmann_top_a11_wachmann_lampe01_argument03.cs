/*
 * Handles the topic "topics_a11_wachmann_top_a11_wachmann_lampe01_argument03". Activation turns it
 * on with title "title01" and sequence "seq01". Being spoken turns it off and switches the dialog
 * group to "lampe2". A single transition condition holds only for a float event value of exactly
 * zero. Names not in the switches resolve to null.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class topics_a11_wachmann_top_a11_wachmann_lampe01_argument03 : LogicBase
    {
        #region Entry Actions
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_a11_wachmann_top_a11_wachmann_lampe01_argument03", true);
            SetTopicTitle("topics_a11_wachmann_top_a11_wachmann_lampe01_argument03", "title01");
            SetTopicSequence("topics_a11_wachmann_top_a11_wachmann_lampe01_argument03", "seq01");
        }
        
        /// <summary>
        /// The same "lampe2" target is set by the argument01 and argument02 topics too.
        /// </summary>
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_a11_wachmann_top_a11_wachmann_lampe01_argument03", false);
            SetProperty("topics_a11_wachmann_top_a11_wachmann_lampe01_argument03", "active", ("false"));
            SetDialogGroup("lampe2");
        }
        #endregion

        #region Transition Conditions
        /// <summary>
        /// The cast is an unboxing, so eventdata must hold a float. For example, 0F returns true,
        /// 0.5F returns false, and a boxed double or null throws.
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
        /// Only the transition2 name is recognised, and anything else gives null.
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
