/*
 * The one action sends "kill" to items_a16_kabine_frau_penny before sending "penny" to
 * items_a16_salon_salatzange. This is the reverse of the halskette sequence, which sends kill
 * last. No conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_kabine_frau_penny_used_mit_salatzange_1 : LogicBase
{
	private void seqaction_4_action( object eventdata )
	{
 		SendToAsset( "items_a16_kabine_frau_penny", "kill", null ); 
 
 		SendToAsset( "items_a16_salon_salatzange", "penny", null ); 
 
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
