/*
 * One action, returned for the name seqaction_6_action, that calls GoToScene with
 * scenes_a05_nebendeck. No conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class sequences_a05_pier_zugang_zum_schiff_leave_3 : LogicBase
    {
        private void seqaction_6_action(object eventdata)
        {
            GoToScene("scenes_a05_nebendeck"); 
        }
        
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        // Any other name gets null.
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
