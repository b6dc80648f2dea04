/*
 * Exposes one action, seqaction_10_action, that requests the kabine_archaeologe scene, the same
 * target as one of the lock sequence's actions; other names and all condition lookups return null.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_grossraumwagon_tuer_zur_kabine_archaeologe_use_1 : GalsaNia.CSharpDataBinding.LogicBase {
	private void seqaction_10_action(object eventdata)
	{
		base.GoToScene("scenes_a01_kabine_archaeologe");
	}
	public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName) {
		case "seqaction_10_action":
			return seqaction_10_action;
		}
		return null;
	}
	public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
	{
		return null;
	}
}
}
