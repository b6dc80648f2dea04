/*
 * Two named actions: one sends nebendeck to characters_baronin and characters_butler, and the
 * other sends activate to items_a05_pier_opernglas. There are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class sequences_a05_pier_seq_a05_pier_ohnmacht_baronin_b : LogicBase
    {
        private void seqaction_35_action(object eventdata)
        {
            // The baronin receives the event before the butler, and both get null data.
            SendToAsset("characters_baronin", "nebendeck", null); 
            SendToAsset("characters_butler", "nebendeck", null); 
        }
        
        private void seqaction_36_action(object eventdata)
        {
            SendToAsset("items_a05_pier_opernglas", "activate", null); 
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        case "seqaction_35_action":  return new ActionDelegate( seqaction_35_action ); 
		        case "seqaction_36_action":  return new ActionDelegate( seqaction_36_action ); 
		    }
		
		    return null;
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
		    return null;
		}
    }
}
