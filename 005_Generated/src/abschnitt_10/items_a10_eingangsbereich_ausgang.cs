/*
 * Configures the interaction of the item id items_a10_eingangsbereich_ausgang, one entry action at
 * a time. One action sets mode none. Two others each set a full mode, examine or leave, with its
 * first sequence and a mouse-over text. The rest only swap the sequence for one interaction and
 * leave mode and mouse-over text as they were, so what the item shows after them depends on which
 * action ran before.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class items_a10_eingangsbereich_ausgang : LogicBase
    {
        #region Action delegates
        /// <summary>
        /// Sets mode none; the sequences and mouse-over text set earlier are not cleared here.
        /// </summary>
        private void entry_off_action(Object eventdata)
        {
            SetInteractionMode("items_a10_eingangsbereich_ausgang", "none");
        }

        /// <summary>
        /// Replaces only the leave sequence, with leaveSequence03. For example, after
        /// entry_leave1_action the mode stays leave and the text stays mouseOverText02.
        /// </summary>
        private void entry_leave3_action(Object eventdata)
        {
            SetInteractionSequence("items_a10_eingangsbereich_ausgang", "leave", "leaveSequence03");

        }

        private void entry_ex1_action(Object eventdata)
        {
            SetInteractionMode("items_a10_eingangsbereich_ausgang", "examine");

            SetInteractionSequence("items_a10_eingangsbereich_ausgang", "examine", "examineSequence01");

            SetCurrentMouseOverText("items_a10_eingangsbereich_ausgang", "mouseOverText01");

        }

        /// <summary>
        /// Only swaps in examineSequence02. If entry_ex1_action ran earlier, mode examine and
        /// mouseOverText01 remain from it.
        /// </summary>
        private void entry_ex2_action(Object eventdata)
        {
            SetInteractionSequence("items_a10_eingangsbereich_ausgang", "examine", "examineSequence02");

        }

        private void entry_leave2_action(Object eventdata)
        {
            SetInteractionSequence("items_a10_eingangsbereich_ausgang", "leave", "leaveSequence02");

        }

        private void entry_leave1_action(Object eventdata)
        {
            SetInteractionMode("items_a10_eingangsbereich_ausgang", "leave");

            SetInteractionSequence("items_a10_eingangsbereich_ausgang", "leave", "leaveSequence01");

            SetCurrentMouseOverText("items_a10_eingangsbereich_ausgang", "mouseOverText02");

        }

        #endregion

        /// <summary>
        /// Six action names are recognised; any other name returns null.
        /// </summary>
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_off_action": return new ActionDelegate(entry_off_action);
                case "entry_leave3_action": return new ActionDelegate(entry_leave3_action);
                case "entry_ex1_action": return new ActionDelegate(entry_ex1_action);
                case "entry_ex2_action": return new ActionDelegate(entry_ex2_action);
                case "entry_leave2_action": return new ActionDelegate(entry_leave2_action);
                case "entry_leave1_action": return new ActionDelegate(entry_leave1_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }
            return null;
        }
    }
}
