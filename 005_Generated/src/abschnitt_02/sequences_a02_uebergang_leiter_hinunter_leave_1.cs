/*
 * Serves one sequence with a state check and a message to the same asset: seqaction_5_cond is true
 * when items_a02_salonwagen_streichhoelzer is in state "an", and seqaction_6_action sends that
 * asset "streichholz_aus". Conditions and actions come from separate lookups keyed by name.
 */
namespace Generated.abschnitt_02
{
    [System.Serializable]
    public class sequences_a02_uebergang_leiter_hinunter_leave_1 : GalsaNia.CSharpDataBinding.LogicBase
    {
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_6_action":
                    return seqaction_6_action;
                
            }

            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_5_cond":
                    return seqaction_5_cond;
                
            }

            return null;
        }
        
        private bool seqaction_5_cond(object eventdata)
        {
            return AssetInState("items_a02_salonwagen_streichhoelzer", "an");
        }
        private void seqaction_6_action(object eventdata)
        {
            // Runs unconditionally when invoked, because it does not consult seqaction_5_cond
            // itself.
            SendToAsset("items_a02_salonwagen_streichhoelzer", "streichholz_aus");
        }
    }
}
