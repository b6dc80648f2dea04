/*
 * Supplies one condition, true when the brieftasche item is in the state "inventory", which is the
 * name the brieftasche ex_3 sequence sends to that item; no actions are exposed.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_uebergang_tuer_zum_transportwagon_leave_2 : GalsaNia.CSharpDataBinding.LogicBase {
	private bool seqaction_5_cond(object eventdata)
	{
		return base.AssetInState("items_a01_grossraumwagon_brieftasche", "inventory");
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
		}
		return null;
	}
}
}
