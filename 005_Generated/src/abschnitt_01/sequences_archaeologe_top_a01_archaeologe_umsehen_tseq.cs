/*
 * Pairs an ExitDialog action with two conditions that compare GetPreviousTopic to the literal
 * "none". Exactly one of the two holds for any returned string, including null, which counts as
 * not equal.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_archaeologe_top_a01_archaeologe_umsehen_tseq : LogicBase
	{
		private void seqaction_8_action(object eventdata) {
			ExitDialog();
		}
		
		private bool seqaction_0_cond(object eventdata) {
			// Matches only the exact, case-sensitive text "none".
			return GetPreviousTopic() == "none";
		}
		
		private bool seqaction_4_cond(object eventdata) {
			return GetPreviousTopic() != "none";
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_8_action": return seqaction_8_action;
				default: return null;
			}
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_0_cond": return seqaction_0_cond;
				case "seqaction_4_cond": return seqaction_4_cond;
				default: return null;
			}
		}
	}
}
