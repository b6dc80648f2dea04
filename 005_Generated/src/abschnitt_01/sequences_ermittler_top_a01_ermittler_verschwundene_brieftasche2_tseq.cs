/*
 * Uses the same test pair as the brieftasche1 sequence under the names seqaction_9_cond and
 * seqaction_10_cond: equality and inequality of GetPreviousTopic with
 * "topics_ermittler_top_a01_ermittler_kabine_archaeologe". No actions are registered.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_ermittler_top_a01_ermittler_verschwundene_brieftasche2_tseq : LogicBase
	{
		private bool seqaction_9_cond(object eventdata) {
			return GetPreviousTopic() == "topics_ermittler_top_a01_ermittler_kabine_archaeologe";
		}
		
		private bool seqaction_10_cond(object eventdata) {
			// Exactly one of the pair holds; a null or "none" previous topic makes this one true.
			return GetPreviousTopic() != "topics_ermittler_top_a01_ermittler_kabine_archaeologe";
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
				case "seqaction_9_cond": return seqaction_9_cond;
				case "seqaction_10_cond": return seqaction_10_cond;
				default: return null;
			}
		}
	}
}
