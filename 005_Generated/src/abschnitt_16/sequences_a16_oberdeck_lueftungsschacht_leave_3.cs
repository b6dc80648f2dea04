/*
 * One action switches to scenes_a16_kabine_baronin without sending any message first, unlike
 * leave_2 and leave_5. No conditions are defined, so every condition name yields null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_oberdeck_lueftungsschacht_leave_3 : LogicBase
{
	private void seqaction_4_action( object eventdata )
	{
 		GoToScene( "scenes_a16_kabine_baronin" ); 
 
	}
	



	public override ActionDelegate GetActionDelegate( string delegateName )
	{
		switch( delegateName )
		{
 			case "seqaction_4_action":
				return seqaction_4_action;
		}

		return null;
	}

	public override ConditionDelegate GetConditionDelegate( string delegateName )
	{
		switch( delegateName )
		{

		}
 
		return null;
	}
}
}
