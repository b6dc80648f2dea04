/*
 * The one action sends "ende" to scenes_a16_oberdeck before switching to that scene. This follows
 * the same pattern as the leiche_entdecken sequence with a different message. No conditions are
 * registered.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_nebendeck_seq_a16_nebendeck_araber_wird_abgefuehrt : LogicBase
{
	private void seqaction_12_action( object eventdata )
	{
 		SendToAsset( "scenes_a16_oberdeck", "ende", null ); 
 
 		GoToScene( "scenes_a16_oberdeck" ); 
 
	}
	



	public override ActionDelegate GetActionDelegate( string delegateName )
	{
		switch( delegateName )
		{
 			case "seqaction_12_action":
				return seqaction_12_action;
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
