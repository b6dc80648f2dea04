/*
 * Two actions, both sending events with null data to characters_junge_frau: one sends activate and
 * the other sends dialog. Each is returned by its exact method name, and there are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class sequences_a05_pier_koffer_der_jungen_frau_ex_2 : LogicBase
    {
        private void seqaction_21_action(object eventdata)
        {
            SendToAsset("characters_junge_frau", "activate", null); 
        }
        
        private void seqaction_20_action(object eventdata)
        {
            SendToAsset("characters_junge_frau", "dialog", null); 
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    // Lookup is by name, not by case order, so listing seqaction_21 before seqaction_20
		    // does not change which delegate a name gets.
		    switch( delegateName )
		    {
		        case "seqaction_21_action":  return new ActionDelegate( seqaction_21_action ); 
		        case "seqaction_20_action":  return new ActionDelegate( seqaction_20_action ); 
		    }
		
		    return null;
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
		    return null;
		}
    }
}
