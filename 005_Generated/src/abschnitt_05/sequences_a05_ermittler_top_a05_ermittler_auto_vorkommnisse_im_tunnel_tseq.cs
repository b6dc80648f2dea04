/*
 * One action and one condition for a topic sequence, each looked up by name. The condition checks
 * whether the previous topic was the verdient_mitzukommen topic, and the action sends
 * dialog_fertig to scenes_a05_auto.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class sequences_a05_ermittler_top_a05_ermittler_auto_vorkommnisse_im_tunnel_tseq : LogicBase
    {
        private void seqaction_22_action(object eventdata)
        {
            SendToAsset("scenes_a05_auto", "dialog_fertig", null); 
        }
        
        private bool seqaction_19_cond(object eventdata)
        {
            // Exact comparison, so any other previous topic, including one that differs only in
            // case, gives false.
            return GetPreviousTopic() == "topics_a05_ermittler_top_a05_ermittler_auto_verdient_mitzukommen";
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        case "seqaction_22_action":  return new ActionDelegate( seqaction_22_action ); 
		    }
		
		    return null;
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        case "seqaction_19_cond":  return new ConditionDelegate( seqaction_19_cond ); 
		    }
		
		    return null;
		}
    }
}
