/*
 * A single action that sends dialog to characters_baronin, returned only for the name
 * seqaction_9_action. No conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class sequences_a05_pier_seq_a05_pier_ohnmacht_baronin_a : LogicBase
    {
        private void seqaction_9_action(object eventdata)
        {
            // The event is sent with null data.
            SendToAsset("characters_baronin", "dialog", null); 
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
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
