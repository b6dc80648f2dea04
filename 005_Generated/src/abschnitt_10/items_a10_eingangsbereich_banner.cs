/*
 * Sets the interaction of the item id items_a10_eingangsbereich_banner. entry_unexamined_action
 * makes it examinable with its first sequence and mouse-over text, entry_State__action swaps in
 * the second examine sequence, and entry_off_action sets mode none.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class items_a10_eingangsbereich_banner : LogicBase
    {
        #region Action delegates
        private void entry_unexamined_action(Object eventdata)
        {
            SetInteractionMode("items_a10_eingangsbereich_banner", "examine");

            SetInteractionSequence("items_a10_eingangsbereich_banner", "examine", "examineSequence01");

            SetCurrentMouseOverText("items_a10_eingangsbereich_banner", "mouseOverText01");

        }

        private void entry_off_action(Object eventdata)
        {
            SetInteractionMode("items_a10_eingangsbereich_banner", "none");
        }

        /// <summary>
        /// Changes only the examine sequence, so mode and mouse-over text remain whatever an
        /// earlier action set, for example examine and mouseOverText01 after
        /// entry_unexamined_action.
        /// </summary>
        private void entry_State__action(Object eventdata)
        {
            SetInteractionSequence("items_a10_eingangsbereich_banner", "examine", "examineSequence02");

        }

        #endregion

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_unexamined_action": return new ActionDelegate(entry_unexamined_action);
                case "entry_off_action": return new ActionDelegate(entry_off_action);
                case "entry_State__action": return new ActionDelegate(entry_State__action);
            }
            return null;
        }

        /// <summary>
        /// No condition names exist, so the lookup always returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }
            return null;
        }
    }
}
