/*
 * Sets up examine interactions for items_a06_frachtraum_kiste. entry_unexamined_action sets
 * examine mode with examineSequence01 and mouseOverText01. entry_examined_action and
 * entry_ex3_action change only the examine sequence, and entry_off_action switches interaction
 * off.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class items_a06_frachtraum_kiste : LogicBase
    {
        #region ActionDelegates
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a06_frachtraum_kiste", "examine");
            SetInteractionSequence("items_a06_frachtraum_kiste", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a06_frachtraum_kiste", "mouseOverText01");
        }

        /// <summary>
        /// Changes only the examine sequence; the mode and mouse-over text keep whatever values
        /// were set before.
        /// </summary>
        private void entry_examined_action(object eventdata)
        {
            SetInteractionSequence("items_a06_frachtraum_kiste", "examine", "examineSequence02");
        }

        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a06_frachtraum_kiste", "none");
        }

        /// <summary>
        /// Follows the same pattern as entry_examined_action, but with examineSequence03.
        /// </summary>
        private void entry_ex3_action(object eventdata)
        {
            SetInteractionSequence("items_a06_frachtraum_kiste", "examine", "examineSequence03");
        }

        #endregion


        #region DelegateHolders
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action": return entry_unexamined_action;
                case "entry_examined_action": return entry_examined_action;
                case "entry_off_action": return entry_off_action;
                case "entry_ex3_action": return entry_ex3_action;
            }

            return null;
        }

        /// <summary>
        /// This item has no conditions, so every name returns null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }

        #endregion

    }
}
