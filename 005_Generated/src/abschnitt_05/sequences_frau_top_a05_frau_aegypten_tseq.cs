/*
 * Two conditions branch on the float koffer_count of characters_junge_frau, and two actions each
 * send plus_koffercount to that character. The two actions make identical calls under separate
 * names, and all four are looked up by exact name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class sequences_frau_top_a05_frau_aegypten_tseq : LogicBase
    {
        private void seqaction_15_action(object eventdata)
        {
            SendToAsset("characters_junge_frau", "plus_koffercount", null); 
        }
        
        private void seqaction_16_action(object eventdata)
        {
            SendToAsset("characters_junge_frau", "plus_koffercount", null); 
        }
        
        private bool seqaction_7_cond(object eventdata)
        {
            // Exact float comparison: 0 makes this true and seqaction_12_cond false, 0.5 or 1
            // gives the reverse, and a negative value makes both false.
            return GetProperty<float>("characters_junge_frau","koffer_count") == 0;
        }
        
        private bool seqaction_12_cond(object eventdata)
        {
            return GetProperty<float>("characters_junge_frau","koffer_count") > 0;
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        case "seqaction_15_action":  return new ActionDelegate( seqaction_15_action ); 
		        case "seqaction_16_action":  return new ActionDelegate( seqaction_16_action ); 
		    }
		
		    return null;
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        case "seqaction_7_cond":  return new ConditionDelegate( seqaction_7_cond ); 
		        case "seqaction_12_cond":  return new ConditionDelegate( seqaction_12_cond ); 
		    }
		
		    return null;
		}
    }
}
