/*
 * One action sends "kill" to items_a16_hinterdeck_badetuch and ignores its event data. The
 * condition lookup has no cases, so it returns null for every name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_oberdeck_holzstab_used_mit_badetuch_1 : LogicBase
{
	private void seqaction_4_action( object eventdata )
	{
 		SendToAsset( "items_a16_hinterdeck_badetuch", "kill", null ); 
 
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
