/*
 * One action, returned for the name seqaction_15_action, that sends activate with null data to
 * items_a05_pier_wagen_der_baronin. No conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class sequences_arzt_top_a05_arzt_neuer_arbeitsplatz_tseq : LogicBase
    {
        private void seqaction_15_action(object eventdata)
        {
            SendToAsset("items_a05_pier_wagen_der_baronin", "activate", null); 
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        // Any other name gets null.
		        case "seqaction_15_action":  return new ActionDelegate( seqaction_15_action ); 
		    }
		
		    return null;
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
		    return null;
		}
    }
}
