/*
 * Uses the same tuch-flag split as leave_1: seqaction_2_cond is true when the flag is set, and
 * seqaction_5_cond when it is not.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_oberdeck_lueftungsschacht_leave_2 : LogicBase
{
		private bool seqaction_2_cond( object eventdata )
	{
		return GetProperty<bool>( "items_a16_oberdeck_holzstab", "tuch") == true;
	}
	
	private void seqaction_8_action( object eventdata )
	{
 		// The holzstab item is sent "kill" before the switch to scenes_a16_kabine_baronin is
 		// requested. If SendToAsset throws, the scene change is never reached.
 		SendToAsset( "items_a16_oberdeck_holzstab", "kill", null ); 
 
 		GoToScene( "scenes_a16_kabine_baronin" ); 
 
	}

	private bool seqaction_5_cond( object eventdata )
	{
		return GetProperty<bool>( "items_a16_oberdeck_holzstab", "tuch") == false;
	}
	



	public override ActionDelegate GetActionDelegate( string delegateName )
	{
		switch( delegateName )
		{
 			case "seqaction_8_action":
				return seqaction_8_action;
		}

		return null;
	}

	public override ConditionDelegate GetConditionDelegate( string delegateName )
	{
		switch( delegateName )
		{

 			case "seqaction_2_cond":
				return seqaction_2_cond;
 			case "seqaction_5_cond":
				return seqaction_5_cond;
		}
 
		return null;
	}
}
}
