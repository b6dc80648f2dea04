/*
 * Offers three named handlers for one item. The unexamined entry handler sets mode "examine",
 * sequence 01 and text 01. The examined entry handler installs sequence 02 only, keeping the mode
 * and text from before. The off entry handler sets mode "none". There are no conditions.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;
    using System;

    [Serializable]
    public class items_a07_kabine_baronin_gepaeck : LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_baronin_gepaeck", "examine");
            SetInteractionSequence("items_a07_kabine_baronin_gepaeck", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a07_kabine_baronin_gepaeck", "mouseOverText01");
        }

        private void entry_examined_action(object eventdata)
        {
            // Mode and mouse-over text are not touched, so both keep whatever values were set
            // before this handler runs.
            SetInteractionSequence("items_a07_kabine_baronin_gepaeck", "examine", "examineSequence02");
        }

        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_baronin_gepaeck", "none");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Unknown or null names return null.
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return new ActionDelegate(this.entry_unexamined_action);
                case "entry_examined_action":
                    return new ActionDelegate(this.entry_examined_action);
                case "entry_off_action":
                    return new ActionDelegate(this.entry_off_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
