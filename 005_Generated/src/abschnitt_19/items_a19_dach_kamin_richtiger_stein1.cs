/*
 * Drives one of three pressable stones. The unpressed state sets use mode and the first sequence.
 * The pressed state swaps the sequence and the text. The transition clears this item's first
 * property and sends push with the value 1 to tasks_kombination. The three stone classes differ
 * only in their asset-name strings and in the pushed value, 1, 2 or 3.
 */
namespace Generated.abschnitt_19
{
    using System;
    using GalsaNia.CSharpDataBinding;

    [Serializable]
    public class items_a19_dach_kamin_richtiger_stein1 : LogicBase
    {
        private void entry_unpressed_action(object eventdata)
        {
            this.SetInteractionMode("items_a19_dach_kamin_richtiger_stein1", "use");
            this.SetInteractionSequence("items_a19_dach_kamin_richtiger_stein1", "use", "useSequence01");
            this.SetCurrentMouseOverText("items_a19_dach_kamin_richtiger_stein1", "mouseOverText01");
        }
        
        private void entry_pressed_action(object eventdata)
        {
            // This keeps the use mode set by unpressed and changes only the sequence and the text.
            this.SetInteractionSequence("items_a19_dach_kamin_richtiger_stein1", "use", "useSequence02");
            this.SetCurrentMouseOverText("items_a19_dach_kamin_richtiger_stein1", "mouseOverText02");
        }
        
        private void transition_undefined_action(object eventdata)
        {
            // The property is written before the push is sent.
            this.SetProperty("items_a19_dach_kamin_richtiger_stein1", "first", false);
            // The value 1 is a float literal that tells this stone apart from the others, which
            // send 2 and 3 to the same task.
            this.SendToAsset("tasks_kombination", "push", 1f);
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Unknown names return null. The case strings must match the host's names exactly.
            switch (delegateName) {
                case "entry_unpressed_action":
                    return new ActionDelegate(this.entry_unpressed_action);
                case "entry_pressed_action":
                    return new ActionDelegate(this.entry_pressed_action);
                case "transition_undefined_action":
                    return new ActionDelegate(this.transition_undefined_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
