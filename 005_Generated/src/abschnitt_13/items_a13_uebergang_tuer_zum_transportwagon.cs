/*
 * Configures how the scene object whose identifier matches this class name responds to
 * interaction, with one handler per entry action. A host looks up each handler by its name string
 * through GetActionDelegate and calls it with event data, which every handler ignores. One handler
 * switches interaction off, one sets up examining and use of item01, and two only swap the examine
 * sequence.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13
{
    [Serializable]
    public class items_a13_uebergang_tuer_zum_transportwagon : LogicBase
    {
        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a13_uebergang_tuer_zum_transportwagon", "none");
        }
        private void entry_ex2_action(object eventdata)
        {
            SetInteractionSequence("items_a13_uebergang_tuer_zum_transportwagon", "examine", "examineSequence02");
        }
        private void entry_ex1_action(object eventdata)
        {
            // The two sequence-only handlers change just the examine sequence, so mode, mouse-over
            // text and item01 keep whatever this handler set.
            SetInteractionMode("items_a13_uebergang_tuer_zum_transportwagon", "examine");
            SetInteractionSequence("items_a13_uebergang_tuer_zum_transportwagon", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a13_uebergang_tuer_zum_transportwagon", "mouseOverText01");
            AddItemToInteractionList("items_a13_uebergang_tuer_zum_transportwagon", "item01");
            SetUsedByInteractionSequence("items_a13_uebergang_tuer_zum_transportwagon", "item01", "usedbySequence01");
            SetCurrentMouseOverTextConditioned("items_a13_uebergang_tuer_zum_transportwagon", "usedbyText02", "item01", null);
        }
        private void entry_ex3_action(object eventdata)
        {
            SetInteractionSequence("items_a13_uebergang_tuer_zum_transportwagon", "examine", "examineSequence03");
        }
        #region overridden methods
        public override ActionDelegate GetActionDelegate(String delegateName)
        {
            switch (delegateName)
            {
                case "entry_off_action":
                    return new ActionDelegate(this.entry_off_action);
                case "entry_ex2_action":
                    return new ActionDelegate(this.entry_ex2_action);
                case "entry_ex1_action":
                    return new ActionDelegate(this.entry_ex1_action);
                case "entry_ex3_action":
                    return new ActionDelegate(this.entry_ex3_action);
            }
            // An unmatched name returns null rather than throwing, so callers must check the
            // result.
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(String delegateName)
        {
            // Returns null for every name, since this class defines no conditions.
            return null;
        }
        #endregion
    }
}
