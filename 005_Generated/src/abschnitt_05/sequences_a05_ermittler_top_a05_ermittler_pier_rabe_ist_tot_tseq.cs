/*
 * Defines only conditions: two complementary tests on whether the previous topic was the
 * pier_telegramm topic, so for any previous topic exactly one is true. GetActionDelegate returns
 * null for every name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class sequences_a05_ermittler_top_a05_ermittler_pier_rabe_ist_tot_tseq : LogicBase
    {
        private bool seqaction_0_cond(object eventdata)
        {
            return GetPreviousTopic() == "topics_a05_ermittler_top_a05_ermittler_pier_telegramm";
        }
        
        private bool seqaction_2_cond(object eventdata)
        {
            return GetPreviousTopic() != "topics_a05_ermittler_top_a05_ermittler_pier_telegramm";
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    // The empty switch matches nothing, so every action name ends at return null.
		    switch( delegateName )
		    {
		    }
		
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
