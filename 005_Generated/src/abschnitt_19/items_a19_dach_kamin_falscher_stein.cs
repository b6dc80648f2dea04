/*
 * Makes this item usable through three entry actions. use1 sets the mode, the first sequence and
 * the mouse-over text. use2 and use3 only swap in sequences 02 and 03. No condition is registered.
 */
namespace Generated.abschnitt_19
{
    using System;
    using GalsaNia.CSharpDataBinding;

    [Serializable]
    public class items_a19_dach_kamin_falscher_stein : LogicBase
    {
        private void entry_use1_action(object eventdata)
        {
            // use1 is the only state here that sets the mode and the text. The later states rely
            // on these values still being in place.
            this.SetInteractionMode("items_a19_dach_kamin_falscher_stein", "use");
            this.SetInteractionSequence("items_a19_dach_kamin_falscher_stein", "use", "useSequence01");
            this.SetCurrentMouseOverText("items_a19_dach_kamin_falscher_stein", "mouseOverText01");
        }
        
        private void entry_use2_action(object eventdata)
        {
            // This changes only the use sequence. If this state is reached before use1 has run,
            // the mode and text keep their earlier values.
            this.SetInteractionSequence("items_a19_dach_kamin_falscher_stein", "use", "useSequence02");
        }
        
        private void entry_use3_action(object eventdata)
        {
            this.SetInteractionSequence("items_a19_dach_kamin_falscher_stein", "use", "useSequence03");
        }
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // The three case strings must equal the host's state action names. Unlisted names
            // return null.
            switch (delegateName) {
                case "entry_use1_action":
                    return new ActionDelegate(this.entry_use1_action);
                case "entry_use2_action":
                    return new ActionDelegate(this.entry_use2_action);
                case "entry_use3_action":
                    return new ActionDelegate(this.entry_use3_action);
            }
            return null;
        }
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
