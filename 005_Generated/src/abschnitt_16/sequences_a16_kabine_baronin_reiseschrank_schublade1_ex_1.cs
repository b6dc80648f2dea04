/*
 * Offers two conditions over the tasks_process flag geheimversteck_gefunden. seqaction_5_cond is
 * true while the flag is false, and seqaction_6_cond while it is true, so for any one read exactly
 * one of them holds. No actions are defined, so the action lookup always returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_kabine_baronin_reiseschrank_schublade1_ex_1 : LogicBase
{
		private bool seqaction_5_cond( object eventdata )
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

 			case "seqaction_5_cond":
				return seqaction_5_cond;
 			case "seqaction_6_cond":
				return seqaction_6_cond;
		}
 
		return null;
	}
}
}
