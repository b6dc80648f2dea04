/*
 * One action, found by name, that takes items_a05_frachtraum_taschenlampe out of the scenes and
 * adds it to the inventory.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class sequences_a05_frachtraum_taschenlampe_ex_1 : LogicBase
    {
        private void seqaction_6_action(object eventdata)
        {
            // Removal comes before adding, and both calls use the same asset name.
            RemoveFromScenes("items_a05_frachtraum_taschenlampe"); 
            AddItemToInventory("items_a05_frachtraum_taschenlampe"); 
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        case "seqaction_6_action":  return new ActionDelegate( seqaction_6_action ); 
		    }
		
		    return null;
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
		    return null;
		}
    }
}
