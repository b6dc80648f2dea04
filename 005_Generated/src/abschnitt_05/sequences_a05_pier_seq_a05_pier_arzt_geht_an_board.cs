/*
 * A single action that sends kill to characters_arzt, returned only for the name
 * seqaction_14_action. No conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class sequences_a05_pier_seq_a05_pier_arzt_geht_an_board : LogicBase
    {
        private void seqaction_14_action(object eventdata)
        {
            // The event is sent with null data.
            SendToAsset("characters_arzt", "kill", null); 
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        case "seqaction_14_action":  return new ActionDelegate( seqaction_14_action ); 
		    }
		
		    return null;
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
		    return null;
		}
    }
}
