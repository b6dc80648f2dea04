/*
 * Exposes one action, named seqaction_8_action, that sends "kill" to the grossraumwagon fenster
 * item, the same item whose use_count the fenster sequences read; no conditions are offered.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_grossraumwagon_geigenkoffer_use_2 : GalsaNia.CSharpDataBinding.LogicBase {
	private void seqaction_8_action(object eventdata)
	{
		base.SendToAsset("items_a01_grossraumwagon_fenster", "kill");
	}
	public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName) {
		case "seqaction_8_action":
			return seqaction_8_action;
		}
		return null;
	}
	public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
	{
		return null;
	}
}
}
