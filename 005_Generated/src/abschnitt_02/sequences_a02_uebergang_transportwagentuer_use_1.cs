/*
 * Provides a single action, "seqaction_7_action", that sends "activate" to
 * items_a02_uebergang_leiter_zum_dach. No conditions are defined, so every condition name resolves
 * to null.
 */
namespace Generated.abschnitt_02
{
    [System.Serializable]
    public class sequences_a02_uebergang_transportwagentuer_use_1 : GalsaNia.CSharpDataBinding.LogicBase
    {
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_7_action":
                    return seqaction_7_action;
                
            }

            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
        
        private void seqaction_7_action(object eventdata)
        {
            // eventdata is not read, so every invocation sends the same message to the same asset.
            SendToAsset("items_a02_uebergang_leiter_zum_dach", "activate");
        }
    }
}
