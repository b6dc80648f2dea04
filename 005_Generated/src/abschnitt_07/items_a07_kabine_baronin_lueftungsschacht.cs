/*
 * Offers three named handlers for one item. The unexamined entry handler sets mode "examine",
 * sequence 01 and text 01. The examined entry handler installs sequence 02 and also sets the
 * boolean property "examined" to true. The off entry handler sets mode "none". No conditions are
 * defined.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;
    using System;

    [Serializable]
    public class items_a07_kabine_baronin_lueftungsschacht : LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_baronin_lueftungsschacht", "examine");
            SetInteractionSequence("items_a07_kabine_baronin_lueftungsschacht", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a07_kabine_baronin_lueftungsschacht", "mouseOverText01");
        }

        private void entry_examined_action(object eventdata)
        {
            SetInteractionSequence("items_a07_kabine_baronin_lueftungsschacht", "examine", "examineSequence02");
            // This is the only handler that sets the property. The sequence change just before it
            // leaves the mode and text as they were.
            SetProperty("items_a07_kabine_baronin_lueftungsschacht", "examined", true);
        }

        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_baronin_lueftungsschacht", "none");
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
