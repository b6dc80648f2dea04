/*
 * Supplies one condition, true only when the previous topic is the wohin_faehrt_er topic; no
 * actions are exposed, so GetActionDelegate returns null for every name.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_archaeologe_top_a01_archaeologe_wohin_faehrt_er_tseq : GalsaNia.CSharpDataBinding.LogicBase {
	private bool seqaction_0_cond(object eventdata)
	{
		return base.GetPreviousTopic() == "topics_a01_archaeologe_top_a01_archaeologe_wohin_faehrt_er";
	}
	public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
	{
		return null;
	}
	public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
	{
		// Any other name, and a null name, falls through the switch to null.
		switch(delegateName) {
		case "seqaction_0_cond":
			return seqaction_0_cond;
		}
		return null;
	}
}
}
