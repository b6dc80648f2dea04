/*
 * A single action sends "activate" with a null payload to items_a16_kabine_frau_halskette. There
 * are no conditions, so the condition lookup gives null for every name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_kabine_frau_tasche_ex_1 : LogicBase
{
	private void seqaction_9_action( object eventdata )
	{
 		SendToAsset( "items_a16_kabine_frau_halskette", "activate", null ); 
 
	}
	



	public override ActionDelegate GetActionDelegate( string delegateName )
	{
		switch( delegateName )
		{
 			case "seqaction_9_action":
				return seqaction_9_action;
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
