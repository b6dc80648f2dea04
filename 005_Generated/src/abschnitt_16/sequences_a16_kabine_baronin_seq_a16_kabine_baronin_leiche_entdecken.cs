/*
 * The single action sends the message "leiche" to scenes_a16_oberdeck and then switches to that
 * scene. The scene therefore receives the message before GoToScene is called. No conditions are
 * registered.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_kabine_baronin_seq_a16_kabine_baronin_leiche_entdecken : LogicBase
{
	private void seqaction_10_action( object eventdata )
	{
 		SendToAsset( "scenes_a16_oberdeck", "leiche", null ); 
 
 		GoToScene( "scenes_a16_oberdeck" ); 
 
	}
	



	public override ActionDelegate GetActionDelegate( string delegateName )
	{
		switch( delegateName )
		{
 			case "seqaction_10_action":
				return seqaction_10_action;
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
