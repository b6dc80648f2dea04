/*
 * Supplies one condition, true while the hat_mit_ermittler_zu_tun topic has a SpokenCount of zero
 * or less; no actions are exposed.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_kabine_archaeologe_fenster_used_mit_graphitpulver : GalsaNia.CSharpDataBinding.LogicBase {
	private bool seqaction_13_cond(object eventdata)
	{
		// Because <= is used rather than ==, a count of 0 or -1 passes and 1 fails.
		return base.GetProperty<float>("topics_a01_archaeologe_top_a01_archaeologe_hat_mit_ermittler_zu_tun", "SpokenCount") <= 0f;
	}
	public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
	{
		return null;
	}
	public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
	{
		switch(delegateName) {
		case "seqaction_13_cond":
			return seqaction_13_cond;
		}
		return null;
	}
}
}
