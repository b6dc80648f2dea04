/*
 * Offers two handlers for one item by name. The unexamined entry handler sets mode "examine" with
 * sequence 01 and text 01. The off entry handler sets mode "none". No conditions are provided.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;
    using System;

    [Serializable]
    public class items_a07_kabine_baronin_schrank : LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_baronin_schrank", "examine");
            SetInteractionSequence("items_a07_kabine_baronin_schrank", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a07_kabine_baronin_schrank", "mouseOverText01");
        }

        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_baronin_schrank", "none");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Any unlisted name, including null, returns null.
            switch (delegateName)
            {
                case "entry_unexamined_action":
                    return new ActionDelegate(this.entry_unexamined_action);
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
