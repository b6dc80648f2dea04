/*
 * seqaction_2_cond is true while the tasks_process flag geheimversteck_gefunden is false, and
 * seqaction_6_cond while it is true, so a single read satisfies exactly one of them. No actions
 * are defined, and the action lookup returns null for every name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_kabine_baronin_schrank_ex_1 : LogicBase
{
		private bool seqaction_2_cond( object eventdata )
	{
		return GetProperty<bool>( "tasks_process", "geheimversteck_gefunden") == false;
	}
	
	private bool seqaction_6_cond( object eventdata )
	{
		return GetProperty<bool>( "tasks_process", "geheimversteck_gefunden") == true;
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

 			case "seqaction_2_cond":
				return seqaction_2_cond;
 			case "seqaction_6_cond":
				return seqaction_6_cond;
		}
 
		return null;
	}
}
}
