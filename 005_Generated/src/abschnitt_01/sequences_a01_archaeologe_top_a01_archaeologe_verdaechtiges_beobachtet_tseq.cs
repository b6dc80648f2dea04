/*
 * Supplies one condition for a topic sequence, true when the previous topic is either of two named
 * topics; the engine fetches it by name through GetConditionDelegate, and GetActionDelegate
 * returns null for every name.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_archaeologe_top_a01_archaeologe_verdaechtiges_beobachtet_tseq : GalsaNia.CSharpDataBinding.LogicBase {
	private bool seqaction_0_cond(object eventdata)
	{
		// String == is an ordinal, case-sensitive match, so a null previous topic fails both
		// checks.
		return base.GetPreviousTopic() == "topics_a01_archaeologe_top_a01_archaeologe_ermittler" || base.GetPreviousTopic() == "topics_a01_archaeologe_top_a01_archaeologe_wohin_faehrt_er";
	}
	public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
	{
		return null;
	}
	public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
	{
		switch(delegateName) {
		case "seqaction_0_cond":
			return seqaction_0_cond;
		}
		return null;
	}
}
}
