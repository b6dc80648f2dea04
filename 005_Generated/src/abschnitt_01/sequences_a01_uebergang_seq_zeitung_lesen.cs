/*
 * Exposes one action, seqaction_3_action, that requests the salonwagen_hinten shot of the
 * salonwagen scene, the same target as the first action of the brieftasche use sequence; no
 * conditions are offered.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_uebergang_seq_zeitung_lesen : GalsaNia.CSharpDataBinding.LogicBase {
	private void seqaction_3_action(object eventdata)
	{
		base.GoToShot("scenes_a01_salonwagen", "salonwagen_hinten");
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
