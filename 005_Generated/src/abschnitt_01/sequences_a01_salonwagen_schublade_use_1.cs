/*
 * Supplies two conditions that split on the SpokenCount of the ermittler_verabschieden_erstmalig
 * topic: seqaction_5_cond holds at exactly 0 and seqaction_8_cond at 1 or more.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_salonwagen_schublade_use_1 : GalsaNia.CSharpDataBinding.LogicBase {
	private bool seqaction_5_cond(object eventdata)
	{
		return base.GetProperty<float>("topics_ermittler_top_a01_ermittler_verabschieden_erstmalig", "SpokenCount") == 0f;
	}
	/// <summary>
	/// A count such as 0.5 or a negative value satisfies neither condition, unlike the
	/// graphitpulver check, where zero is tested with &lt;=.
	/// </summary>
	private bool seqaction_8_cond(object eventdata)
	{
		return base.GetProperty<float>("topics_ermittler_top_a01_ermittler_verabschieden_erstmalig", "SpokenCount") >= 1f;
	}
	public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
	{
		return null;
	}
	public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
	{
		switch(delegateName) {
		case "seqaction_5_cond":
			return seqaction_5_cond;
		case "seqaction_8_cond":
			return seqaction_8_cond;
		}
		return null;
	}
}
}
