/*
 * One action, seqaction_7_action, changes to scenes_a16_kabine_baronin_geheimfach without reading
 * its event data. The condition lookup has no cases and returns null for any name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_kabine_baronin_reiseschrank_lederriemen_ex_1 : LogicBase
{
	private void seqaction_7_action( object eventdata )
	{
 		GoToScene( "scenes_a16_kabine_baronin_geheimfach" ); 
 
	}
	



	public override ActionDelegate GetActionDelegate( string delegateName )
	{
		switch( delegateName )
		{
 			case "seqaction_7_action":
				return seqaction_7_action;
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
