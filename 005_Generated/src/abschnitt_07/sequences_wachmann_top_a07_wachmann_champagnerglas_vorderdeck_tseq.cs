/*
 * Provides the same two conditions as the champagnerglas sequence, branching on whether
 * GetPreviousTopic() equals topics_wachmann_top_a07_wachmann_was_hat_mich_ausgeknockt; no actions
 * are offered.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07 
{
	[System.Serializable]
	public class sequences_wachmann_top_a07_wachmann_champagnerglas_vorderdeck_tseq : LogicBase
	{
		private bool seqaction_0_cond(object eventdata)
		{
			return (GetPreviousTopic() == "topics_wachmann_top_a07_wachmann_was_hat_mich_ausgeknockt");
		}
	
		private bool seqaction_2_cond(object eventdata)
		{
			// Exact negation of seqaction_0_cond, so for any previous topic, null included,
			// exactly one of the pair is true.
			return (GetPreviousTopic() != "topics_wachmann_top_a07_wachmann_was_hat_mich_ausgeknockt");
		}
	
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			return null;
		}
	
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_0_cond":
					return seqaction_0_cond;
				case "seqaction_2_cond":
					return seqaction_2_cond;
			}
			return null;
		}
	}
}
