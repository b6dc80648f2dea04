/*
 * Holds one action that sends "text_gelesen" to the brieftasche item and then requests the
 * grossraumwagon scene; the engine obtains it by name, and no conditions are offered.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_brieftasche_foto_ex_2 : GalsaNia.CSharpDataBinding.LogicBase {
	private void seqaction_10_action(object eventdata)
	{
		base.SendToAsset("items_a01_grossraumwagon_brieftasche", "text_gelesen");
		base.GoToScene("scenes_a01_grossraumwagon");
	}
	public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName) {
		case "seqaction_10_action":
			return seqaction_10_action;
		}
		return null;
	}
	public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
	{
		return null;
	}
}
}
