/*
 * One action, returned for the name seqaction_9_action, that only calls ExitDialog. No conditions
 * exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class sequences_a05_wachmann_top_a05_wachmann_der_rabe_tseq : LogicBase
    {
        private void seqaction_9_action(object eventdata)
        {
            ExitDialog(); 
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        // Any other name gets null.
		        case "seqaction_9_action":  return new ActionDelegate( seqaction_9_action ); 
		    }
		
		    return null;
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
		    return null;
		}
    }
}
