/*
 * Offers two handlers for one item, looked up by name. The unexamined entry handler sets mode
 * "examine" with sequence 01 and text 01. The off entry handler sets mode "none". No conditions
 * are provided.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;
    using System;

    [Serializable]
    public class items_a07_kabine_baronin_kleiderpuppe : LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_baronin_kleiderpuppe", "examine");
            SetInteractionSequence("items_a07_kabine_baronin_kleiderpuppe", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a07_kabine_baronin_kleiderpuppe", "mouseOverText01");
        }

        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_baronin_kleiderpuppe", "none");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Any name not listed here, including null, returns null.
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
