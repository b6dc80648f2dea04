/*
 * Handles one item with two examine stages and two transitions. ex1 sets mode "examine", sequence
 * 01 and text 01. ex2 replaces only the sequence with 02. The off entry handler sets mode "none".
 * Both transition handlers send the same "play" message with a null payload to the
 * "tasks_mg_notizblock" asset. Handlers are returned by name, and no conditions exist.
 */
namespace Generated.abschnitt_07
{
    using GalsaNia.CSharpDataBinding;
    using System;

    [Serializable]
    public class items_a07_kabine_baronin_schreibblock : LogicBase
    {
        private void entry_ex1_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_baronin_schreibblock", "examine");
            SetInteractionSequence("items_a07_kabine_baronin_schreibblock", "examine", "examineSequence01");
            SetCurrentMouseOverText("items_a07_kabine_baronin_schreibblock", "mouseOverText01");
        }

        private void entry_ex2_action(object eventdata)
        {
            // The mode and text set by ex1 stay in place.
            SetInteractionSequence("items_a07_kabine_baronin_schreibblock", "examine", "examineSequence02");
        }

        private void entry_off_action(object eventdata)
        {
            SetInteractionMode("items_a07_kabine_baronin_schreibblock", "none");
        }

        private void transition_transition_action(object eventdata)
        {
            // This call is identical to the one in transition_transition2_action, so either
            // transition produces the same message.
            SendToAsset("tasks_mg_notizblock", "play", null);
        }

        private void transition_transition2_action(object eventdata)
        {
            SendToAsset("tasks_mg_notizblock", "play", null);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Unknown or null names return null.
            switch (delegateName)
            {
                case "entry_ex1_action":
                    return new ActionDelegate(this.entry_ex1_action);
                case "entry_ex2_action":
                    return new ActionDelegate(this.entry_ex2_action);
                case "entry_off_action":
                    return new ActionDelegate(this.entry_off_action);
                case "transition_transition_action":
                    return new ActionDelegate(this.transition_transition_action);
                case "transition_transition2_action":
                    return new ActionDelegate(this.transition_transition2_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
