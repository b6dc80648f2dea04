/*
 * Sets up items_a06_frachtraum_tuer for examining, using, and being used by another item. Its two
 * examine setups share mouseOverText01 but play different sequences. The use setup plays
 * useSequence01, and the used-by setup attaches useSequence_mit_Metallrohr to usedByItem01. Its
 * one condition checks whether the sender is items_a06_frachtraum_metallrohr, the same check that
 * items_a06_frachtraum_ausgangstuer makes.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class items_a06_frachtraum_tuer : LogicBase
    {
        #region ActionDelegates
        /// <summary>
        /// Differs from entry_unexamined_action only by playing examineSequence02.
        /// </summary>
        private void entry_examine2_action(object eventdata)
        {
            SetInteractionMode("items_a06_frachtraum_tuer", "examine");
            SetInteractionSequence("items_a06_frachtraum_tuer", "examine", "examineSequence02");
            SetCurrentMouseOverText("items_a06_frachtraum_tuer", "mouseOverText01");
        }

        private void entry_use_action(object eventdata)
        {
            SetInteractionMode("items_a06_frachtraum_tuer", "use");
            SetInteractionSequence("items_a06_frachtraum_tuer", "use", "useSequence01");
            SetCurrentMouseOverText("items_a06_frachtraum_tuer", "mouseOverText02");
        }

        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a06_frachtraum_tuer", "examine");
            SetInteractionSequence("items_a06_frachtraum_tuer", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a06_frachtraum_tuer", "mouseOverText01");
        }

        /// <summary>
        /// Adds usedByItem01 without setting an interaction mode. mouseOverText03 is tied to that
        /// entry, and null is passed as the last argument.
        /// </summary>
        private void entry_usedBy_action(object eventdata)
        {
            AddItemToInteractionList("items_a06_frachtraum_tuer", "usedByItem01");
            SetUsedByInteractionSequence("items_a06_frachtraum_tuer", "usedByItem01", "useSequence_mit_Metallrohr");
            SetCurrentMouseOverTextConditioned("items_a06_frachtraum_tuer", "mouseOverText03", "usedByItem01", null);
        }

        #endregion


        #region ConditionDelegates
        private bool transition_undefined3_cond(object eventdata)
        {
            // eventdata must be a string or null. Null gives false, and any other type makes the
            // cast throw.
            var sender = (string)eventdata;
            bool result;

            result = (sender == "items_a06_frachtraum_metallrohr");

            return result;
        }


        #endregion

        #region DelegateHolders
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_examine2_action": return entry_examine2_action;
                case "entry_use_action": return entry_use_action;
                case "entry_unexamined_action": return entry_unexamined_action;
                case "entry_usedBy_action": return entry_usedBy_action;
            }

            return null;
        }

        /// <summary>
        /// Only transition_undefined3_cond resolves; any other name returns null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "transition_undefined3_cond": return transition_undefined3_cond;
            }

            return null;
        }

        #endregion

    }
}
