/*
 * Supplies one condition, true while the zange flag of characters_ohi is false, matching
 * seqaction_5_cond of the schloss use_2 sequence; no actions are exposed.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_grossraumwagon_tuer_zur_kabine_archaeologe_ex_1b : GalsaNia.CSharpDataBinding.LogicBase {
	private bool seqaction_3_cond(object eventdata)
	{
		return !base.GetProperty<bool>("characters_ohi", "zange");
	}
	public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
	{
		return null;
	}
	public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
	{
		switch(delegateName) {
		case "seqaction_3_cond":
			return seqaction_3_cond;
		}
		return null;
	}
}
}
