/*
 * One action, returned for the name seqaction_1_action, that sends take to
 * items_a05_pier_opernglas. Every other action or condition name gets null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class sequences_a05_pier_opernglas_take_1 : LogicBase
    {
        private void seqaction_1_action(object eventdata)
        {
            // Null is passed as the event data.
            SendToAsset("items_a05_pier_opernglas", "take", null); 
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        case "seqaction_1_action":  return new ActionDelegate( seqaction_1_action ); 
		    }
		
		    return null;
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
		    return null;
		}
    }
}
