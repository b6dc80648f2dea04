/*
 * Combines a state check with a sequence start: seqaction_4_cond is true when
 * items_a02_salonwagen_streichhoelzer is in state "an", and seqaction_5_action calls PlaySequence
 * for "seq01" on items_a02_uebergang_tuer_zum_salonwagen. The two delegates are looked up
 * separately by name.
 */
namespace Generated.abschnitt_02
{
    [System.Serializable]
    public class sequences_enter_uebergang : GalsaNia.CSharpDataBinding.LogicBase
    {
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_5_action":
                    return seqaction_5_action;
                
            }

            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_4_cond":
                    return seqaction_4_cond;
                
            }

            return null;
        }
        
        private bool seqaction_4_cond(object eventdata)
        {
            return AssetInState("items_a02_salonwagen_streichhoelzer", "an");
        }
        private void seqaction_5_action(object eventdata)
        {
            // The action does not re-check the state; it plays the sequence whenever it is
            // invoked.
            PlaySequence("items_a02_uebergang_tuer_zum_salonwagen", "seq01");
        }
    }
}
