/*
 * Drives characters_wachmann as an examine-only character: one state offers examining, a second
 * disables interaction, and transitions move it to pos01 or forward a talk event.
 * scenes_a06_treppensaal sends this asset the activate event at the same point it enqueues seq02.
 * There are no condition delegates.
 */
namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class characters_wachmann : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void entry_active_treppensaal_action(object eventdata)
        {
            // Unlike the other characters in this document, this entry never sets talk mode or a
            // no-topic sequence, so examining is the only interaction offered.
            SetInteractionMode("characters_wachmann", "examine");
            SetInteractionSequence("characters_wachmann", "examine", "examineSequence01");
            SetCurrentMouseOverText("characters_wachmann", "mouseOverText01");
        }

        private void entry_examined_treppensaal_action(object eventdata)
        {
            // Mode none ends interaction after examining, and the sequence and text set earlier
            // are left untouched.
            SetInteractionMode("characters_wachmann", "none");
        }

        private void transition_transition3_action(object eventdata)
        {
            // The target is read from the dialoge parameter even though this character never
            // enters talk mode itself.
            SendToAsset(GetParam("characters_wachmann", "dialoge"), "talk");
        }

        private void transition_transition_action(object eventdata)
        {
            // The location is fixed to pos01, the only position this class ever sets.
            SetLocation("characters_wachmann", "pos01");
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_treppensaal_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_active_treppensaal_action);
                case "entry_examined_treppensaal_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(entry_examined_treppensaal_action);
                case "transition_transition3_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition3_action);
                case "transition_transition_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(transition_transition_action);
            }
            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
