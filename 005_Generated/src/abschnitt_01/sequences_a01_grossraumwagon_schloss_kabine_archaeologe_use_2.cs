/*
 * Supplies two complementary conditions on the zange flag of characters_ohi: seqaction_5_cond
 * holds when the flag is false and seqaction_6_cond when it is true.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_grossraumwagon_schloss_kabine_archaeologe_use_2 : GalsaNia.CSharpDataBinding.LogicBase {
	private bool seqaction_5_cond(object eventdata)
	{
		// For any one flag value exactly one of the two holds, so a branch on this pair never
		// matches both or neither.
		return !base.GetProperty<bool>("characters_ohi", "zange");
	}
	private bool seqaction_6_cond(object eventdata)
	{
		return base.GetProperty<bool>("characters_ohi", "zange");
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
		case "seqaction_6_cond":
			return seqaction_6_cond;
		}
		return null;
	}
}
}
