/*
 * Two complementary conditions on the previous topic, looked up by name. No actions are defined.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class sequences_a05_ermittler_top_a05_ermittler_pier_wachmann_tseq : LogicBase
    {
        private bool seqaction_0_cond(object eventdata)
        {
            // Compares against the literal string "none", not null. A null previous topic makes
            // this false and seqaction_2_cond true.
            return GetPreviousTopic() == "none";
        }
        
        private bool seqaction_2_cond(object eventdata)
        {
            return GetPreviousTopic() != "none";
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		    }
		
		    // Every action name gets null because the switch above is empty.
		    return null;
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        case "seqaction_0_cond":  return new ConditionDelegate( seqaction_0_cond ); 
		        case "seqaction_2_cond":  return new ConditionDelegate( seqaction_2_cond ); 
		    }
		
		    return null;
		}
    }
}
