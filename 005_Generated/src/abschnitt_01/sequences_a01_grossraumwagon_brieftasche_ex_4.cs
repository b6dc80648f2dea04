/*
 * Exposes one action, found by the name seqaction_3_action, that sends "choices_back" to the
 * brieftasche item; all other action names and every condition name give null.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_grossraumwagon_brieftasche_ex_4 : GalsaNia.CSharpDataBinding.LogicBase {
	private void seqaction_3_action(object eventdata)
	{
		base.SendToAsset("items_a01_grossraumwagon_brieftasche", "choices_back");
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
