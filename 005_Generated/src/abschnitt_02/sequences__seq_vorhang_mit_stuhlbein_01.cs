/*
 * Exposes a single action for one sequence: GetActionDelegate maps "seqaction_1_action" to a
 * handler that sends the "used_by" message to the items_a02_salonwagen_vorhang asset, with
 * items_a02_salonwagen_stuhlbein as the extra argument. No condition handlers are defined.
 */
namespace Generated.abschnitt_02
{
    [System.Serializable]
    public class sequences__seq_vorhang_mit_stuhlbein_01 : GalsaNia.CSharpDataBinding.LogicBase
    {
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_1_action":
                    return seqaction_1_action;
                
            }

            // A name with no matching case, including null, falls through to here.
            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
        
        private void seqaction_1_action(object eventdata)
        {
            SendToAsset("items_a02_salonwagen_vorhang", "used_by", "items_a02_salonwagen_stuhlbein");
        }
    }
}
