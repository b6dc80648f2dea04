/*
 * Defines only the precondition "preseq_1_cond", which returns the bool property
 * streichholz_brennt of items_a02_salonwagen_streichhoelzer. There are no action handlers.
 */
namespace Generated.abschnitt_02
{
    [System.Serializable]
    public class sequences_a02_salonwagen_vorhang_used_mit_rum_1 : GalsaNia.CSharpDataBinding.LogicBase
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
                case "preseq_1_cond":
                    return preseq_1_cond;
                
            }

            // Unmatched names, including null, produce null, and invoking that null delegate would
            // throw.
            return null;
        }
        
        private bool preseq_1_cond(object eventdata)
        {
            // eventdata plays no part in the result.
            return GetProperty<bool>("items_a02_salonwagen_streichhoelzer", "streichholz_brennt");
        }
    }
}
