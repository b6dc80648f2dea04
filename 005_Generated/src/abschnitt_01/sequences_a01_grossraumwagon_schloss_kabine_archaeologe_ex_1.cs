/*
 * Supplies two conditions and no actions; both read the bool property ohneTasse of
 * characters_archaeologe.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_grossraumwagon_schloss_kabine_archaeologe_ex_1 : GalsaNia.CSharpDataBinding.LogicBase {
	private bool seqaction_0_cond(object eventdata)
	{
		return base.GetProperty<bool>("characters_archaeologe", "ohneTasse");
	}
	/// <summary>
	/// This is the same read as seqaction_0_cond, so both conditions give the same result for the
	/// same property value.
	/// </summary>
	private bool seqaction_18_cond(object eventdata)
	{
		return base.GetProperty<bool>("characters_archaeologe", "ohneTasse");
	}
	public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
	{
		return null;
	}
	public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
	{
		switch(delegateName) {
		case "seqaction_0_cond":
			return seqaction_0_cond;
		case "seqaction_18_cond":
			return seqaction_18_cond;
		}
		return null;
	}
}
}
