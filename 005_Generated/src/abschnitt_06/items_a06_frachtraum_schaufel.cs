/*
 * Gives items_a06_frachtraum_schaufel two setups. entry_unexamined_action enables examining with
 * examineSequence01 and mouseOverText01, and entry_off_action sets the mode to none. There are no
 * conditions, and only these two action names resolve in GetActionDelegate.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class items_a06_frachtraum_schaufel : LogicBase
    {
        #region ActionDelegates
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a06_frachtraum_schaufel", "examine");
            SetInteractionSequence("items_a06_frachtraum_schaufel", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a06_frachtraum_schaufel", "mouseOverText01");
        }

        /// <summary>
        /// Changes only the mode; the sequence and mouse-over text stay as they were.
        /// </summary>
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a06_frachtraum_schaufel", "none");
        }

        #endregion


        #region DelegateHolders
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action": return entry_unexamined_action;
                case "entry_off_action": return entry_off_action;
            }

            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }

        #endregion

    }
}
