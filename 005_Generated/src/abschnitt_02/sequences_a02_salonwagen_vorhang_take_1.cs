/*
 * Gives one sequence a condition and an action that both target
 * items_a02_salonwagen_streichhoelzer: seqaction_7_cond is true while that asset is in state "an",
 * and seqaction_11_action sends it "streichholz_aus". Each is fetched by its own name, so the
 * caller decides whether the condition gates the action.
 */
namespace Generated.abschnitt_02
{
    [System.Serializable]
    public class sequences_a02_salonwagen_vorhang_take_1 : GalsaNia.CSharpDataBinding.LogicBase
    {
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_11_action":
                    return seqaction_11_action;
                
            }

            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_7_cond":
                    return seqaction_7_cond;
                
            }

            return null;
        }
        
        private bool seqaction_7_cond(object eventdata)
        {
            return AssetInState("items_a02_salonwagen_streichhoelzer", "an");
        }
        private void seqaction_11_action(object eventdata)
        {
            // The message is sent without checking the asset's state again.
            SendToAsset("items_a02_salonwagen_streichhoelzer", "streichholz_aus");
        }
    }
}
