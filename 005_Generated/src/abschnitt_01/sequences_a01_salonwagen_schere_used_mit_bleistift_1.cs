/*
 * Exposes one action, found by the name seqaction_15_action, that sends "activate" to the
 * graphitpulver item and then "kill" to the bleistift item; no conditions are offered.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_salonwagen_schere_used_mit_bleistift_1 : GalsaNia.CSharpDataBinding.LogicBase {
	private void seqaction_15_action(object eventdata)
	{
		base.SendToAsset("items_a01_salonwagen_graphitpulver", "activate");
		base.SendToAsset("items_a01_salonwagen_bleistift", "kill");
	}
	public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName) {
		case "seqaction_15_action":
			return seqaction_15_action;
		}
		return null;
	}
	public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
	{
		return null;
	}
}
}
