/*
 * Supplies one condition, seqaction_7_cond, which is true while characters_kapitaen is in its
 * hinterdeck state. No actions are defined, so GetActionDelegate returns null for any name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_hinterdeck_badetuch_take_1 : LogicBase
{
	private bool seqaction_7_cond( object eventdata )
	{
		return AssetInState( "characters_kapitaen","hinterdeck");
	}
	



	public override ActionDelegate GetActionDelegate( string delegateName )
	{
		switch( delegateName )
		{

		}

		return null;
	}

	public override ConditionDelegate GetConditionDelegate( string delegateName )
	{
		switch( delegateName )
		{
 			case "seqaction_7_cond":
				return seqaction_7_cond;
		}
 
		return null;
	}
}
}
