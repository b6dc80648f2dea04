/*
 * Holds one sequence action, seqaction_6_action, which switches to scenes_a16_oberdeck and ignores
 * its event data. No conditions exist, so GetConditionDelegate returns null for every name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_kabine_baronin_luefungsschacht_luke_use_1 : LogicBase
{
	private void seqaction_6_action( object eventdata )
	{
 		GoToScene( "scenes_a16_oberdeck" ); 
 
	}
	



	public override ActionDelegate GetActionDelegate( string delegateName )
	{
		switch( delegateName )
		{
 			case "seqaction_6_action":
				return seqaction_6_action;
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
