/*
 * Provides one action, selected by the name seqaction_17_action, that sends activate to
 * items_a05_frachtraum_scherben. No conditions are defined.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class sequences_a05_frachtraum_truhe_use_1 : LogicBase
    {
        private void seqaction_17_action(object eventdata)
        {
            // The event carries no data, so null is passed as the third argument.
            SendToAsset("items_a05_frachtraum_scherben", "activate", null); 
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        case "seqaction_17_action":  return new ActionDelegate( seqaction_17_action ); 
		    }
		
		    return null;
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
		    return null;
		}
    }
}
