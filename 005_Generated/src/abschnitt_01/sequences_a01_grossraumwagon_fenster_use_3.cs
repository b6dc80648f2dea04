/*
 * Offers two conditions that split on the fenster item's use_count: the first holds at exactly 0
 * and the second at 1 or more; no actions are exposed.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_grossraumwagon_fenster_use_3 : GalsaNia.CSharpDataBinding.LogicBase {
	private bool seqaction_3_cond(object eventdata)
	{
		return base.GetProperty<float>("items_a01_grossraumwagon_fenster", "use_count") == 0f;
	}
	private bool seqaction_7_cond(object eventdata)
	{
		// With float values, 0.5 or a negative count satisfies neither condition, while 3
		// satisfies only this one.
		return base.GetProperty<float>("items_a01_grossraumwagon_fenster", "use_count") >= 1f;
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
		case "seqaction_7_cond":
			return seqaction_7_cond;
		}
		return null;
	}
}
}
