/*
 * Supplies one condition, looked up as seqaction_7_cond, that returns the bool property
 * "salonwagen" of characters_ohi unchanged; the action lookup returns null for every name.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_grossraumwagon_krimi_ex_1 : GalsaNia.CSharpDataBinding.LogicBase {
	private bool seqaction_7_cond(object eventdata)
	{
		return base.GetProperty<bool>("characters_ohi", "salonwagen");
	}
	public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
	{
		return null;
	}
	public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
	{
		switch(delegateName) {
		case "seqaction_7_cond":
			return seqaction_7_cond;
		}
		return null;
	}
}
}
