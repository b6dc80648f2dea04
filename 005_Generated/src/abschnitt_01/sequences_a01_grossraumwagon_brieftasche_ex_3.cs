/*
 * Exposes one action, looked up as seqaction_16_action, that sends "inventory" to the brieftasche
 * item; any other action name, and every condition lookup, yields null.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_grossraumwagon_brieftasche_ex_3 : GalsaNia.CSharpDataBinding.LogicBase {
	private void seqaction_16_action(object eventdata)
	{
		// This is the same state name that the transportwagon leave_2 condition tests through
		// AssetInState.
		base.SendToAsset("items_a01_grossraumwagon_brieftasche", "inventory");
	}
	public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName) {
		case "seqaction_16_action":
			return seqaction_16_action;
		}
		return null;
	}
	public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
	{
		return null;
	}
}
}
