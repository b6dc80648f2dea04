/*
 * One named action that sends the opernglas event to scenes_a05_pier with null data.
 * GetConditionDelegate returns null for any name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
{
    [Serializable]
    public class sequences_a05_pier_ausgang_shot_baronin_leave_1 : LogicBase
    {
        private void seqaction_5_action(object eventdata)
        {
            SendToAsset("scenes_a05_pier", "opernglas", null); 
        }
        
		/// <summary>
		/// Any name other than seqaction_5_action gets null.
		/// </summary>
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
		    switch( delegateName )
		    {
		        case "seqaction_5_action":  return new ActionDelegate( seqaction_5_action ); 
		    }
		
		    return null;
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
		    return null;
		}
    }
}
