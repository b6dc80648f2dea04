/*
 * One action that queues seq02 of the arzt_verabschieden topic, and two conditions that read the
 * bool brieftasche_gefunden from tasks_persistent_01. Each is returned by its exact method name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class sequences_arzt_top_a05_arzt_verabschieden_tseq : LogicBase
    {
        private void seqaction_4_action(object eventdata)
        {
            EnqueueSequence( "topics_arzt_top_a05_arzt_verabschieden", "seq02");
        }
        
        private bool seqaction_10_cond(object eventdata)
        {
            // Both conditions read the same flag and seqaction_12_cond negates it, so exactly one
            // of the two is true at any moment.
            return GetProperty<bool>("tasks_persistent_01","brieftasche_gefunden");
        }
        
        private bool seqaction_12_cond(object eventdata)
        {
            return !GetProperty<bool>("tasks_persistent_01","brieftasche_gefunden");
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        case "seqaction_4_action":  return new ActionDelegate( seqaction_4_action ); 
		    }
		
		    return null;
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        case "seqaction_10_cond":  return new ConditionDelegate( seqaction_10_cond ); 
		        case "seqaction_12_cond":  return new ConditionDelegate( seqaction_12_cond ); 
		    }
		
		    return null;
		}
    }
}
