/*
 * Pairs the precondition preseq_1_cond, which returns the bool property streichholz_brennt of
 * items_a02_salonwagen_streichhoelzer, with the action seqaction_8_action, which sends "activate"
 * to items_a02_salonwagen_fackel. The two lookups are separate, so nothing in this class ties the
 * action to the condition.
 */
namespace Generated.abschnitt_02
{
    [System.Serializable]
    public class sequences_a02_salonwagen_vorhang_used_mit_stuhlbein_1 : GalsaNia.CSharpDataBinding.LogicBase
    {
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_8_action":
                    return seqaction_8_action;
                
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

            return null;
        }
        
        private void seqaction_8_action(object eventdata)
        {
            // streichholz_brennt is not checked here, so any gating has to happen before this
            // delegate runs.
            SendToAsset("items_a02_salonwagen_fackel", "activate");
        }
        private bool preseq_1_cond(object eventdata)
        {
            return GetProperty<bool>("items_a02_salonwagen_streichhoelzer", "streichholz_brennt");
        }
    }
}
