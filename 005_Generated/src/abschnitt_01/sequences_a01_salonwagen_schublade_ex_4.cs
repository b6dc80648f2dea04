/*
 * Exposes one action, seqaction_6_action, that sends "activate" to the schluessel item; any other
 * action name and every condition name give null.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_salonwagen_schublade_ex_4 : GalsaNia.CSharpDataBinding.LogicBase {
	private void seqaction_6_action(object eventdata)
	{
		base.SendToAsset("items_a01_salonwagen_schluessel", "activate");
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
