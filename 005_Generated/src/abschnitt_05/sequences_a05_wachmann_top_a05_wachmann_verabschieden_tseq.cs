/*
 * One action, returned for the name seqaction_8_action, that only calls ExitDialog. No conditions
 * exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class sequences_a05_wachmann_top_a05_wachmann_verabschieden_tseq : LogicBase
    {
        private void seqaction_8_action(object eventdata)
        {
            ExitDialog(); 
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        // Any other name gets null.
		        case "seqaction_8_action":  return new ActionDelegate( seqaction_8_action ); 
		    }
		
		    return null;
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
		    return null;
		}
    }
}
