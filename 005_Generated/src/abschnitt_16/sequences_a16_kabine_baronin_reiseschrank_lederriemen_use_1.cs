/*
 * seqaction_4_action changes to scenes_a16_kabine_baronin_geheimfach, the same target as the
 * lederriemen_ex_1 sequence. The condition lookup has no cases and yields null for any name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_kabine_baronin_reiseschrank_lederriemen_use_1 : LogicBase
{
	private void seqaction_4_action( object eventdata )
	{
 		GoToScene( "scenes_a16_kabine_baronin_geheimfach" ); 
 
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
