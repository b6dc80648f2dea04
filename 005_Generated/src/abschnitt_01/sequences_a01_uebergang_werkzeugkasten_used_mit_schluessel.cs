/*
 * Exposes one action that sends "activate" to the zange item in uebergang and sets the
 * werkzeugkasten's visual state to "offen", in that order; no conditions are offered.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_uebergang_werkzeugkasten_used_mit_schluessel : GalsaNia.CSharpDataBinding.LogicBase {
	private void seqaction_7_action(object eventdata)
	{
		base.SendToAsset("items_a01_uebergang_zange", "activate");
		base.SetVisualState("items_a01_uebergang_werkzeugkasten", "offen");
	}
	public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName) {
		case "seqaction_7_action":
			return seqaction_7_action;
		}
		return null;
	}
	public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
	{
		return null;
	}
}
}
