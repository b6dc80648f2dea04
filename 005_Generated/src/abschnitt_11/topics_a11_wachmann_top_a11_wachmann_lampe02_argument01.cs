/*
 * Manages the topic "topics_a11_wachmann_top_a11_wachmann_lampe02_argument01". On activation it
 * becomes active with "title01" and "seq01". On being spoken it is deactivated and the dialog
 * group becomes "lampe3", not "lampe2" as in the lampe01 topics. Transition2 passes only for a
 * float event value of zero. Unknown delegate names resolve to null.
 */
using System;

using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
    [Serializable]
    public class topics_a11_wachmann_top_a11_wachmann_lampe02_argument01 : LogicBase
    {
        #region Entry Actions
        private void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_a11_wachmann_top_a11_wachmann_lampe02_argument01", true);
            SetTopicTitle("topics_a11_wachmann_top_a11_wachmann_lampe02_argument01", "title01");
            SetTopicSequence("topics_a11_wachmann_top_a11_wachmann_lampe02_argument01", "seq01");
        }
        
        /// <summary>
        /// Two deactivation writes come first, the second storing the text "false", and then the
        /// group switches to "lampe3".
        /// </summary>
        private void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_a11_wachmann_top_a11_wachmann_lampe02_argument01", false);
            SetProperty("topics_a11_wachmann_top_a11_wachmann_lampe02_argument01", "active", ("false"));
            SetDialogGroup("lampe3");
        }
        #endregion

        #region Transition Conditions
        /// <summary>
        /// eventdata has to be a boxed float. 0F and -0F return true and 2F returns false, while a
        /// boxed int, a double or null throws rather than returning false.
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
        /// Unlisted condition names return null.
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
