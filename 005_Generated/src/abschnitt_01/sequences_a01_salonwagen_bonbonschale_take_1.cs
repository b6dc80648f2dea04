/*
 * Pairs an action that sends "activate" to the karamellbonbons item with a condition that holds
 * only when the current shot is salonwagen_hinten.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_salonwagen_bonbonschale_take_1 : GalsaNia.CSharpDataBinding.LogicBase {
	private void seqaction_4_action(object eventdata)
	{
		base.SendToAsset("items_a01_salonwagen_karamellbonbons", "activate");
	}
	private bool seqaction_5_cond(object eventdata)
	{
		// This is an ordinal string comparison, so a shot name differing only in case, or a null
		// shot, makes the condition false.
		return base.GetCurrentShot() == "salonwagen_hinten";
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
		switch(delegateName) {
		case "seqaction_5_cond":
			return seqaction_5_cond;
		}
		return null;
	}
}
}
