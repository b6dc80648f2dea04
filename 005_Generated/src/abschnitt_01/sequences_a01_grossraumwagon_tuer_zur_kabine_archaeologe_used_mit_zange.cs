/*
 * Exposes one action that sends "offen" as a message to the door to the archaeologe cabin, whereas
 * the lock sequence applies "offen" through SetVisualState; no conditions are offered.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_grossraumwagon_tuer_zur_kabine_archaeologe_used_mit_zange : GalsaNia.CSharpDataBinding.LogicBase {
	private void seqaction_3_action(object eventdata)
	{
		base.SendToAsset("items_a01_grossraumwagon_tuer_zur_kabine_archaeologe", "offen");
	}
	public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName) {
		case "seqaction_3_action":
			return seqaction_3_action;
		}
		return null;
	}
	public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
	{
		return null;
	}
}
}
