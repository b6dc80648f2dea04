/*
 * Two conditions test whether GetPreviousTopic equals
 * "topics_ermittler_top_a01_ermittler_kabine_archaeologe", one for equality and one for
 * inequality, so exactly one is true per call. There are no actions.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_ermittler_top_a01_ermittler_verschwundene_brieftasche1_tseq : LogicBase
	{
		private bool seqaction_11_cond(object eventdata) {
			return GetPreviousTopic() == "topics_ermittler_top_a01_ermittler_kabine_archaeologe";
		}
		
		private bool seqaction_12_cond(object eventdata) {
			// Also true for null, "none" or any other topic name.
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
				case "seqaction_11_cond": return seqaction_11_cond;
				case "seqaction_12_cond": return seqaction_12_cond;
				default: return null;
			}
		}
	}
}
