/*
 * One action sends "dialog" with a null payload to characters_arzt and does nothing else. Its
 * event argument is ignored, and no conditions are defined.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_krankenstation_seq_a16_krankenstation_betreten_erstmalig : LogicBase
{
	private void seqaction_3_action( object eventdata )
	{
 		SendToAsset( "characters_arzt", "dialog", null ); 
 
	}
	



	public override ActionDelegate GetActionDelegate( string delegateName )
	{
		switch( delegateName )
		{
 			case "seqaction_3_action":
				return seqaction_3_action;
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
