/*
 * Resolves "preseq_1_cond" to a precondition that reads the bool property streichholz_brennt from
 * items_a02_salonwagen_streichhoelzer. Any action name resolves to null because the action switch
 * is empty.
 */
namespace Generated.abschnitt_02
{
    [System.Serializable]
    public class sequences_a02_salonwagen_vorderer_eingang_leave_1 : GalsaNia.CSharpDataBinding.LogicBase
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

            // Names other than "preseq_1_cond", and a null name, return null rather than throwing.
            return null;
        }
        
        private bool preseq_1_cond(object eventdata)
        {
            return GetProperty<bool>("items_a02_salonwagen_streichhoelzer", "streichholz_brennt");
        }
    }
}
