/*
 * The action sends "leiche" to scenes_a16_kabine_baronin and then switches to that scene. This is
 * the same pattern leiche_entdecken uses for scenes_a16_oberdeck. There are no conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_oberdeck_lueftungsschacht_leave_5 : LogicBase
{
	private void seqaction_14_action( object eventdata )
	{
 		SendToAsset( "scenes_a16_kabine_baronin", "leiche", null ); 
 
 		GoToScene( "scenes_a16_kabine_baronin" ); 
 
	}
	



	public override ActionDelegate GetActionDelegate( string delegateName )
	{
		switch( delegateName )
		{
 			case "seqaction_14_action":
				return seqaction_14_action;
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
