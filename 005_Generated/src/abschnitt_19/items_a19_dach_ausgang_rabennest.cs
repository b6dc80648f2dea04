/*
 * Makes this item a leave exit through its one entry action. It registers no scene change or
 * condition, and GetConditionDelegate always returns null.
 */
namespace Generated.abschnitt_19
{
    using System;
    using GalsaNia.CSharpDataBinding;

    [Serializable]
    public class items_a19_dach_ausgang_rabennest : LogicBase
    {
        private void entry_door_action(object eventdata)
        {
            // The mode, sequence and mouse-over text are all keyed by this item's own asset name,
            // which must match the class name string used throughout.
            this.SetInteractionMode("items_a19_dach_ausgang_rabennest", "leave");
            this.SetInteractionSequence("items_a19_dach_ausgang_rabennest", "leave", "leaveSequence01");
            this.SetCurrentMouseOverText("items_a19_dach_ausgang_rabennest", "mouseOverText01");
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Only entry_door_action is known here. Any other name returns null.
            switch (delegateName) {
                case "entry_door_action":
                    return new ActionDelegate(this.entry_door_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
