/*
 * Conditions and one action for a topic sequence. All three conditions compare GetPreviousTopic()
 * with the vorkommnisse_im_tunnel topic name. The action sends three events, each with null data.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class sequences_a05_ermittler_top_a05_ermittler_auto_verdient_mitzukommen_tseq : LogicBase
    {
        /// <summary>
        /// Sends kill to the ich_komme_mit topic, then am_pier_angekommen to the
        /// verdient_mitzukommen topic, then dialog_fertig to scenes_a05_auto, in that order.
        /// </summary>
        private void seqaction_20_action(object eventdata)
        {
            SendToAsset("topics_ermittler_top_a05_ermittler_auto_ich_komme_mit", "kill", null); 
            SendToAsset("topics_a05_ermittler_top_a05_ermittler_auto_verdient_mitzukommen", "am_pier_angekommen", null); 
            SendToAsset("scenes_a05_auto", "dialog_fertig", null); 
        }
        
        /// <summary>
        /// Exact string equality. seqaction_2_cond returns the opposite, so for any previous topic
        /// exactly one of the two is true.
        /// </summary>
        private bool seqaction_0_cond(object eventdata)
        {
            return GetPreviousTopic() == "topics_a05_ermittler_top_a05_ermittler_auto_vorkommnisse_im_tunnel";
        }
        
        private bool seqaction_2_cond(object eventdata)
        {
            return GetPreviousTopic() != "topics_a05_ermittler_top_a05_ermittler_auto_vorkommnisse_im_tunnel";
        }
        
        /// <summary>
        /// Same test as seqaction_0_cond, so both always give the same result for the same previous
        /// topic.
        /// </summary>
        private bool seqaction_19_cond(object eventdata)
        {
            return GetPreviousTopic() == "topics_a05_ermittler_top_a05_ermittler_auto_vorkommnisse_im_tunnel";
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        case "seqaction_20_action":  return new ActionDelegate( seqaction_20_action ); 
		    }
		
		    return null;
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        case "seqaction_0_cond":  return new ConditionDelegate( seqaction_0_cond ); 
		        case "seqaction_2_cond":  return new ConditionDelegate( seqaction_2_cond ); 
		        case "seqaction_19_cond":  return new ConditionDelegate( seqaction_19_cond ); 
		    }
		
		    return null;
		}
    }
}
