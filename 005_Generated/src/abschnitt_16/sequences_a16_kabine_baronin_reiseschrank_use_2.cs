/*
 * seqaction_4_action switches to scenes_a16_kabine_baronin_reiseschrank, the same target as the
 * reiseschrank_use_1 sequence. No conditions exist, so the condition lookup returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_kabine_baronin_reiseschrank_use_2 : LogicBase
{
	private void seqaction_4_action( object eventdata )
	{
 		GoToScene( "scenes_a16_kabine_baronin_reiseschrank" ); 
 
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
