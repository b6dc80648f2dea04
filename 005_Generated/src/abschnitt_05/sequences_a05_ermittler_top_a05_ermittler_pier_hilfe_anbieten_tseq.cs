/*
 * Supplies one action that sends dialog_done to scenes_a05_pier and then ends the dialog, plus one
 * condition on how often the rabe_ist_tot topic has been spoken.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class sequences_a05_ermittler_top_a05_ermittler_pier_hilfe_anbieten_tseq : LogicBase
    {
        private void seqaction_23_action(object eventdata)
        {
            SendToAsset("scenes_a05_pier", "dialog_done", null); 
            // Runs after the event is sent, so the scene receives dialog_done before ExitDialog is
            // called.
            ExitDialog(); 
        }
        
        private bool seqaction_4_cond(object eventdata)
        {
            // SpokenCount is read as a float. A count of 0 gives false, and 1 or more gives true.
            return GetProperty<float>("topics_a05_ermittler_top_a05_ermittler_pier_rabe_ist_tot","SpokenCount") >= 1;
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        case "seqaction_23_action":  return new ActionDelegate( seqaction_23_action ); 
		    }
		
		    return null;
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        case "seqaction_4_cond":  return new ConditionDelegate( seqaction_4_cond ); 
		    }
		
		    return null;
		}
    }
}
