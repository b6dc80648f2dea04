/*
 * seqaction_5_action sends "kill" to items_a16_hinterdeck_badetuch, as seqaction_4_action does in
 * the _1 sequence. No conditions exist here.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_oberdeck_holzstab_used_mit_badetuch_2 : LogicBase
{
	private void seqaction_5_action( object eventdata )
	{
 		SendToAsset( "items_a16_hinterdeck_badetuch", "kill", null ); 
 
	}
	



	public override ActionDelegate GetActionDelegate( string delegateName )
	{
		switch( delegateName )
		{
 			case "seqaction_5_action":
				return seqaction_5_action;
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
