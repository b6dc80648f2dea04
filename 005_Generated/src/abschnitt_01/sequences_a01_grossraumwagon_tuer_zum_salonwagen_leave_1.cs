/*
 * Exposes one action, seqaction_5_action, that sends "ohneTasse" to characters_archaeologe; the
 * schloss_kabine_archaeologe conditions read a bool property of that same name on that character.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_grossraumwagon_tuer_zum_salonwagen_leave_1 : GalsaNia.CSharpDataBinding.LogicBase {
	private void seqaction_5_action(object eventdata)
	{
		base.SendToAsset("characters_archaeologe", "ohneTasse");
	}
	public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName) {
		case "seqaction_5_action":
			return seqaction_5_action;
		}
		return null;
	}
	public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
	{
		return null;
	}
}
}
