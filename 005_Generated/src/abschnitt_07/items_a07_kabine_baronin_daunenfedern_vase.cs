/*
 * Handles one item that gets a position, becomes examinable and is later taken out of the scenes.
 * The transition handler calls SetLocation with "pos01". The take entry handler sets mode
 * "examine" with sequence 01 and text 01. The off entry handler calls RemoveFromScenes and then
 * sets mode "none". All three handlers are handed out by name, and no conditions exist.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;
    using System;

    [Serializable]
    public class items_a07_kabine_baronin_daunenfedern_vase : LogicBase
    {
        private void entry_off_action(object eventdata)
        {
            // RemoveFromScenes is called only in this handler. The other two handlers leave scene
            // membership alone.
            RemoveFromScenes("items_a07_kabine_baronin_daunenfedern_vase");
            SetInteractionMode("items_a07_kabine_baronin_daunenfedern_vase", "none");
        }

        private void entry_take_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_baronin_daunenfedern_vase", "examine");
            SetInteractionSequence("items_a07_kabine_baronin_daunenfedern_vase", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a07_kabine_baronin_daunenfedern_vase", "mouseOverText01");
        }

        private void transition_transition_action(object eventdata)
        {
            SetLocation("items_a07_kabine_baronin_daunenfedern_vase", "pos01");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Exact-match lookup. Unknown or null names give null.
            switch (delegateName)
            {
                case "entry_off_action":
                    return new ActionDelegate(this.entry_off_action);
                case "entry_take_action":
                    return new ActionDelegate(this.entry_take_action);
                case "transition_transition_action":
                    return new ActionDelegate(this.transition_transition_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
