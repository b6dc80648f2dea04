/*
 * Branches on the tuch flag of items_a16_oberdeck_holzstab. seqaction_3_cond is true when the flag
 * is set and seqaction_5_cond when it is not, so exactly one holds for a given read. The one
 * action sends "schacht_betreten" to items_a16_oberdeck_lueftungsschacht and then switches to
 * scenes_a16_kabine_baronin_luefungsschacht.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_oberdeck_lueftungsschacht_leave_1 : LogicBase
{
		private bool seqaction_3_cond( object eventdata )
	{
		return GetProperty<bool>( "items_a16_oberdeck_holzstab", "tuch") == true;
	}
	
	private void seqaction_8_action( object eventdata )
	{
 		SendToAsset( "items_a16_oberdeck_lueftungsschacht", "schacht_betreten", null ); 
 
 		GoToScene( "scenes_a16_kabine_baronin_luefungsschacht" ); 
 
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

 			case "seqaction_3_cond":
				return seqaction_3_cond;
 			case "seqaction_5_cond":
				return seqaction_5_cond;
		}
 
		return null;
	}
}
}
