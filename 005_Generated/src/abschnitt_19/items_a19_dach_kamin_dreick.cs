/*
 * Makes this item examinable through a single entry action. No transitions or conditions are
 * registered, so this state never changes the item's setup.
 */
namespace Generated.abschnitt_19
{
    using System;
    using GalsaNia.CSharpDataBinding;

    [Serializable]
    public class items_a19_dach_kamin_dreick : LogicBase
    {
        private void entry_unexamined_action(object eventdata)
        {
            // This sets examine mode with examineSequence01 and mouseOverText01. All three calls
            // use the same asset-name string.
            this.SetInteractionMode("items_a19_dach_kamin_dreick", "examine");
            this.SetInteractionSequence("items_a19_dach_kamin_dreick", "examine", "examineSequence01");
            this.SetCurrentMouseOverText("items_a19_dach_kamin_dreick", "mouseOverText01");
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Only entry_unexamined_action is mapped. Any other name gives null.
            switch (delegateName) {
                case "entry_unexamined_action":
                    return new ActionDelegate(this.entry_unexamined_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
