/*
 * Runs the topic "topics_a11_wachmann_top_a11_wachmann_lampe01_argument01". Activation sets it
 * active with "title01" and "seq01". Speaking it switches it off and moves the dialog to group
 * "lampe2". Its one transition condition fires only when the event data is a float equal to zero.
 * Actions and conditions are looked up by name, with null for names not listed.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class topics_a11_wachmann_top_a11_wachmann_lampe01_argument01 : LogicBase
    {
        #region Entry Actions
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_a11_wachmann_top_a11_wachmann_lampe01_argument01", true);
            SetTopicTitle("topics_a11_wachmann_top_a11_wachmann_lampe01_argument01", "title01");
            SetTopicSequence("topics_a11_wachmann_top_a11_wachmann_lampe01_argument01", "seq01");
        }
        
        /// <summary>
        /// SetDialogGroup runs last, after the topic has been deactivated in both ways, and "false"
        /// is stored as text.
        /// </summary>
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_a11_wachmann_top_a11_wachmann_lampe01_argument01", false);
            SetProperty("topics_a11_wachmann_top_a11_wachmann_lampe01_argument01", "active", ("false"));
            SetDialogGroup("lampe2");
        }
        #endregion

        #region Transition Conditions
        /// <summary>
        /// eventdata must be a boxed float. A boxed int 0 or double 0.0 throws
        /// InvalidCastException, and null throws NullReferenceException. 0F and -0F both pass, and
        /// 0.001F does not.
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
        /// Only "transition_transition2_cond" is mapped, and any other name gives null.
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
