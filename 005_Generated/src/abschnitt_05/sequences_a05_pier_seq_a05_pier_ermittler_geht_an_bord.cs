/*
 * A single action that sends kill to characters_ermittler, returned only for the name
 * seqaction_3_action. No conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class sequences_a05_pier_seq_a05_pier_ermittler_geht_an_bord : LogicBase
    {
        private void seqaction_3_action(object eventdata)
        {
            // The event is sent with null data.
            SendToAsset("characters_ermittler", "kill", null); 
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        case "seqaction_3_action":  return new ActionDelegate( seqaction_3_action ); 
		    }
		
		    return null;
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
		    return null;
		}
    }
}
