/*
 * Gives items_a06_frachtraum_tuerfenster three setups. entry_unexamined_action starts examining
 * with examineSequence01 and mouseOverText01. entry_examined_action swaps in examineSequence02,
 * and entry_off_action switches interaction off. No conditions are defined.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class items_a06_frachtraum_tuerfenster : LogicBase
    {
        #region ActionDelegates
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a06_frachtraum_tuerfenster", "examine");
            SetInteractionSequence("items_a06_frachtraum_tuerfenster", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a06_frachtraum_tuerfenster", "mouseOverText01");
        }

        /// <summary>
        /// Changes only the sequence and keeps the mode and mouse-over text set earlier, such as by
        /// entry_unexamined_action.
        /// </summary>
        private void entry_examined_action(object eventdata)
        {
            SetInteractionSequence("items_a06_frachtraum_tuerfenster", "examine", "examineSequence02");
        }

        /// <summary>
        /// Sets the mode to none and leaves the examine sequence and text as they are.
        /// </summary>
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a06_frachtraum_tuerfenster", "none");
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
