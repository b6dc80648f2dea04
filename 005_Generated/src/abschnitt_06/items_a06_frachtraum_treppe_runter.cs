/*
 * Makes items_a06_frachtraum_treppe_runter a leave point. Its only action, entry_door_action, sets
 * leave mode with leaveSequence01 and mouseOverText01. Every other action name and every condition
 * name returns null.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class items_a06_frachtraum_treppe_runter : LogicBase
    {
        #region ActionDelegates
        private void entry_door_action(object eventdata)
        {
            SetInteractionMode("items_a06_frachtraum_treppe_runter", "leave");
            SetInteractionSequence("items_a06_frachtraum_treppe_runter", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_a06_frachtraum_treppe_runter", "mouseOverText01");
        }

        #endregion


        #region DelegateHolders
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_door_action": return entry_door_action;
            }

            return null;
        }

        /// <summary>
        /// No condition names exist for this item, so the lookup always returns null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }

        #endregion

    }
}
