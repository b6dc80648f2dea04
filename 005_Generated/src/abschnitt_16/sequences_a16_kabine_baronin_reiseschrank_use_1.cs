/*
 * One action, seqaction_5_action, switches to scenes_a16_kabine_baronin_reiseschrank and ignores
 * its event data. No conditions are defined, so the condition lookup returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_kabine_baronin_reiseschrank_use_1 : LogicBase
{
	private void seqaction_5_action( object eventdata )
	{
 		GoToScene( "scenes_a16_kabine_baronin_reiseschrank" ); 
 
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
