/*
 * Two actions for a topic sequence: one sends plus_koffercount to characters_junge_frau, and the
 * other sends kill to an item and to that character and then ends the dialog.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class sequences_frau_top_a05_frau_glueck_tseq : LogicBase
    {
        private void seqaction_20_action(object eventdata)
        {
            SendToAsset("characters_junge_frau", "plus_koffercount", null); 
        }
        
        private void seqaction_21_action(object eventdata)
        {
            // ExitDialog is the last call, made after both kill events are sent with null data.
            SendToAsset("items_a05_shotchange_autofrau", "kill", null); 
            SendToAsset("characters_junge_frau", "kill", null); 
            ExitDialog(); 
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        case "seqaction_20_action":  return new ActionDelegate( seqaction_20_action ); 
		        case "seqaction_21_action":  return new ActionDelegate( seqaction_21_action ); 
		    }
		
		    return null;
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
		    return null;
		}
    }
}
