/*
 * Exposes one action that sends "kill" to the brieftasche item, the same item that other sequences
 * send messages to and store scene and shot on; no conditions are offered.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_grossraumwagon_tuer_zur_kabine_baronin_use_4 : GalsaNia.CSharpDataBinding.LogicBase {
	private void seqaction_17_action(object eventdata)
	{
		base.SendToAsset("items_a01_grossraumwagon_brieftasche", "kill");
	}
	public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName) {
		case "seqaction_17_action":
			return seqaction_17_action;
		}
		return null;
	}
	public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
	{
		return null;
	}
}
}
