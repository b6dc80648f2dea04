/*
 * One action, found by the name seqaction_2_action, that queues sequence seq02 on the
 * topics_ermittler_top_a03_ermittler_pier_abfahrt topic. No conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class sequences_ermittler_top_a03_ermittler_pier_abfahrt_tseq : LogicBase
    {
        private void seqaction_2_action(object eventdata)
        {
            // Unlike SendToAsset, this call passes a sequence name instead of an event and takes
            // no data argument.
            EnqueueSequence( "topics_ermittler_top_a03_ermittler_pier_abfahrt", "seq02");
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        case "seqaction_2_action":  return new ActionDelegate( seqaction_2_action ); 
		    }
		
		    return null;
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
		    return null;
		}
    }
}
