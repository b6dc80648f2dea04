/*
 * Defines two conditions that compare GetPreviousTopic with the literal "none", one for equality
 * and one for inequality, so exactly one is true per call. No actions are registered.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_geiger_top_a01_geiger_ende_tseq : LogicBase
	{
		private bool seqaction_0_cond(object eventdata) {
			return GetPreviousTopic() == "none";
		}
		
		private bool seqaction_4_cond(object eventdata) {
			// Also true when the previous topic is null.
			return GetPreviousTopic() != "none";
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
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
