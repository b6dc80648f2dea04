/*
 * Exposes one action that sends "activate" to the zahnstocher item and "zahnstocher" to the
 * zahnstocherglas item; the zahnstocher item is the one the fenster zahnstocher sequence sends
 * "kill" to.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_salonwagen_zahnstocherglas_take_1 : GalsaNia.CSharpDataBinding.LogicBase {
	private void seqaction_3_action(object eventdata)
	{
		base.SendToAsset("items_a01_salonwagen_zahnstocher", "activate");
		base.SendToAsset("items_a01_salonwagen_zahnstocherglas", "zahnstocher");
	}
	public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName) {
		case "seqaction_3_action":
			return seqaction_3_action;
		}
		return null;
	}
	public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
	{
		return null;
	}
}
}
