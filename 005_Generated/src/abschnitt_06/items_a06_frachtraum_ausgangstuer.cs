/*
 * Sets up the interactions of items_a06_frachtraum_ausgangstuer. The entry_ actions switch its
 * interaction mode, sequences and mouse-over text, and the transition action chooses a use
 * sequence from the characters_ohi property rohr. The single condition is true only when the
 * event's sender is items_a06_frachtraum_metallrohr. Both delegate kinds are returned by name
 * through the two lookup methods.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class items_a06_frachtraum_ausgangstuer : LogicBase
    {
        #region ActionDelegates
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a06_frachtraum_ausgangstuer", "none");
        }

        /// <summary>
        /// Registers usedByItem01 with its own sequence and a mouse-over text tied to that entry;
        /// entry_leave_action removes the same entry again.
        /// </summary>
        private void entry_interaction_verschlossen_action(object eventdata)
        {
            AddItemToInteractionList("items_a06_frachtraum_ausgangstuer", "usedByItem01");
            SetUsedByInteractionSequence("items_a06_frachtraum_ausgangstuer", "usedByItem01", "usedBySequence01_01");
            SetCurrentMouseOverTextConditioned("items_a06_frachtraum_ausgangstuer", "usedByMo01_01", "usedByItem01", null);
        }

        /// <summary>
        /// Sets the use sequence to "none" while examine keeps examineSequence01.
        /// </summary>
        private void entry_use_action(object eventdata)
        {
            SetInteractionMode("items_a06_frachtraum_ausgangstuer", "use");
            SetInteractionSequence("items_a06_frachtraum_ausgangstuer", "use", "none");
            SetCurrentMouseOverText("items_a06_frachtraum_ausgangstuer", "mouseOverText03");
            SetInteractionSequence("items_a06_frachtraum_ausgangstuer", "examine", "examineSequence01");
        }

        private void entry_leave_action(object eventdata)
        {
            SetInteractionMode("items_a06_frachtraum_ausgangstuer", "leave");
            SetInteractionSequence("items_a06_frachtraum_ausgangstuer", "leave", "leaveSequence01");
            SetCurrentMouseOverText("items_a06_frachtraum_ausgangstuer", "mouseOverText02");
            RemoveItemFromInteractionList("items_a06_frachtraum_ausgangstuer", "usedByItem01");
        }

        /// <summary>
        /// Branches on characters_ohi.rohr. When rohr is false, useSequence01 plays and the counter
        /// oeffnen goes up by one. When rohr is true, only useSequence02 plays and oeffnen stays
        /// the same.
        /// </summary>
        private void transition_transition_action(object eventdata)
        {
            if(GetProperty<bool>("characters_ohi", "rohr") != true)
            {
                PlaySequence("items_a06_frachtraum_ausgangstuer", "useSequence01");
                // Reads oeffnen as a float and writes it back plus one, so each run with rohr
                // false counts it up, for example 0, then 1, then 2.
                SetProperty("items_a06_frachtraum_ausgangstuer", "oeffnen", GetProperty<float>("items_a06_frachtraum_ausgangstuer", "oeffnen") + (float)1);
            }
            else
            {
                PlaySequence("items_a06_frachtraum_ausgangstuer", "useSequence02");
            }
        }

        #endregion


        #region ConditionDelegates
        private bool transition_transition2_cond(object eventdata)
        {
            // The cast expects eventdata to be a string. Null gives a null sender and a false
            // result; any other type throws InvalidCastException.
            var sender = (string)eventdata;
            bool result;

            result = (sender == "items_a06_frachtraum_metallrohr");

            return result;
        }


        #endregion

        #region DelegateHolders
        /// <summary>
        /// An unknown delegate name returns null. In the condition lookup below, every name other
        /// than transition_transition2_cond also returns null.
        /// </summary>
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_off_action": return entry_off_action;
                case "entry_interaction_verschlossen_action": return entry_interaction_verschlossen_action;
                case "entry_use_action": return entry_use_action;
                case "entry_leave_action": return entry_leave_action;
                case "transition_transition_action": return transition_transition_action;
            }

            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "transition_transition2_cond": return transition_transition2_cond;
            }

            return null;
        }

        #endregion

    }
}
