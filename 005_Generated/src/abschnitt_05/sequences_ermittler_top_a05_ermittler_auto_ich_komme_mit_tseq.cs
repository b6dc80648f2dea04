/*
 * One action that sends am_pier_angekommen to the ich_komme_mit topic and then dialog_fertig to
 * scenes_a05_auto, both with null data.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class sequences_ermittler_top_a05_ermittler_auto_ich_komme_mit_tseq : LogicBase
    {
        private void seqaction_8_action(object eventdata)
        {
            // The verdient_mitzukommen sequence sends the same two kinds of event, but first sends
            // kill to this ich_komme_mit topic.
            SendToAsset("topics_ermittler_top_a05_ermittler_auto_ich_komme_mit", "am_pier_angekommen", null); 
            SendToAsset("scenes_a05_auto", "dialog_fertig", null); 
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        case "seqaction_8_action":  return new ActionDelegate( seqaction_8_action ); 
		    }
		
		    return null;
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
		    return null;
		}
    }
}
