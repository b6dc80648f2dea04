/*
 * Provides two actions and no conditions: one sends "koffer_fail" to the grossraumwagon scene and
 * "fenster_geiger_zu" to the fenster item, and the other sends "geiger_zurueck" to the
 * geigenkoffer item.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_grossraumwagon_geigenkoffer_use_1 : GalsaNia.CSharpDataBinding.LogicBase {
	private void seqaction_14_action(object eventdata)
	{
		base.SendToAsset("scenes_a01_grossraumwagon", "koffer_fail");
		base.SendToAsset("items_a01_grossraumwagon_fenster", "fenster_geiger_zu");
	}
	private void seqaction_13_action(object eventdata)
	{
		base.SendToAsset("items_a01_grossraumwagon_geigenkoffer", "geiger_zurueck");
	}
	public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
	{
		// Listing seqaction_14 before seqaction_13 has no effect, because each lookup is by exact
		// name.
		switch(delegateName) {
		case "seqaction_14_action":
			return seqaction_14_action;
		case "seqaction_13_action":
			return seqaction_13_action;
		}
		return null;
	}
	public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
	{
		return null;
	}
}
}
