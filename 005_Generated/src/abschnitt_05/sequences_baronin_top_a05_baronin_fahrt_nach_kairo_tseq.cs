/*
 * Two actions and two conditions, each looked up by exact name. The conditions split on the bool
 * brieftasche_abgegeben of tasks_persistent_01: one is true when the flag is set, the other when
 * it is not. One action ends the dialog and sends dialog_done to scenes_a05_pier, and the other
 * sends ohi_eingeladen to characters_baronin.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class sequences_baronin_top_a05_baronin_fahrt_nach_kairo_tseq : LogicBase
    {
        private void seqaction_17_action(object eventdata)
        {
            // ExitDialog runs before the event is sent here, the reverse of the order used with
            // dialog_done in the hilfe_anbieten sequence.
            ExitDialog(); 
            SendToAsset("scenes_a05_pier", "dialog_done", null); 
        }
        
        private void seqaction_18_action(object eventdata)
        {
            SendToAsset("characters_baronin", "ohi_eingeladen", null); 
        }
        
        private bool seqaction_3_cond(object eventdata)
        {
            return GetProperty<bool>("tasks_persistent_01","brieftasche_abgegeben");
        }
        
        private bool seqaction_11_cond(object eventdata)
        {
            // Negates the same flag read as seqaction_3_cond, so the two never agree.
            return !GetProperty<bool>("tasks_persistent_01","brieftasche_abgegeben");
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        case "seqaction_17_action":  return new ActionDelegate( seqaction_17_action ); 
		        case "seqaction_18_action":  return new ActionDelegate( seqaction_18_action ); 
		    }
		
		    return null;
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        case "seqaction_3_cond":  return new ConditionDelegate( seqaction_3_cond ); 
		        case "seqaction_11_cond":  return new ConditionDelegate( seqaction_11_cond ); 
		    }
		
		    return null;
		}
    }
}
