/*
 * Holds two conditions and no actions: seqaction_12_cond is true when
 * items_a02_salonwagen_streichhoelzer is in state "aus", and seqaction_13_cond is true when the
 * bool property streichholz_oben of items_a02_uebergang_leiter_zum_dach is false.
 */
namespace Generated.abschnitt_02
{
    [System.Serializable]
    public class sequences_a02_uebergang_leiter_zum_dach_use_3 : GalsaNia.CSharpDataBinding.LogicBase
    {
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_12_cond":
                    return seqaction_12_cond;
                
                case "seqaction_13_cond":
                    return seqaction_13_cond;
                
            }

            // Names other than the two cases return null.
            return null;
        }
        
        private bool seqaction_12_cond(object eventdata)
        {
            return AssetInState("items_a02_salonwagen_streichhoelzer", "aus");
        }
        private bool seqaction_13_cond(object eventdata)
        {
            // Negated read: a stored false yields true, and a stored true yields false.
            return !GetProperty<bool>("items_a02_uebergang_leiter_zum_dach", "streichholz_oben");
        }
    }
}
