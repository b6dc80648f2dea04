/*
 * Exposes one action, seqaction_6_action, that sends "dialog" to characters_butler;
 * GetActionDelegate returns it only for that exact, case-sensitive name, and GetConditionDelegate
 * returns null for every name.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_grossraumwagon_tuer_zur_kabine_baronin_use_1 : GalsaNia.CSharpDataBinding.LogicBase {
	private void seqaction_6_action(object eventdata)
	{
		base.SendToAsset("characters_butler", "dialog");
	}
	public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName) {
		case "seqaction_6_action":
			return seqaction_6_action;
		}
		return null;
	}
	public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
	{
		return null;
	}
}
}
