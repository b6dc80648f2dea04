/*
 * Exposes one action, seqaction_4_action, that sends "kill" to the tuer_zur_kabine_baronin item;
 * any other action name and every condition lookup return null.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_grossraumwagon_tuer_zur_kabine_baronin_use_6 : GalsaNia.CSharpDataBinding.LogicBase {
	private void seqaction_4_action(object eventdata)
	{
		base.SendToAsset("items_a01_grossraumwagon_tuer_zur_kabine_baronin", "kill");
	}
	public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName) {
		case "seqaction_4_action":
			return seqaction_4_action;
		}
		return null;
	}
	public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
	{
		return null;
	}
}
}
