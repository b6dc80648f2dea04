/*
 * Defines four conditions in two pairs, each pair reading the float "SpokenCount" of one topic.
 * seqaction_0 and seqaction_2 read "topics_ermittler_top_a01_ermittler_constabler", and
 * seqaction_9 and seqaction_13 read "topics_arzt_top_a01_arzt_was_befindet_sich_in_der_kassette".
 * No actions are registered.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_ermittler_top_a01_ermittler_falle_tseq : LogicBase
	{
		private bool seqaction_0_cond(object eventdata) {
			return GetProperty<float>("topics_ermittler_top_a01_ermittler_constabler", "SpokenCount") >= 1f;
		}
		
		private bool seqaction_2_cond(object eventdata) {
			// Each pair tests ">= 1" against "== 0", so a count such as 0.5 satisfies neither
			// member of its pair, while 3 satisfies only the first.
			return GetProperty<float>("topics_ermittler_top_a01_ermittler_constabler", "SpokenCount") == 0f;
		}
		
		private bool seqaction_9_cond(object eventdata) {
			return GetProperty<float>("topics_arzt_top_a01_arzt_was_befindet_sich_in_der_kassette", "SpokenCount") >= 1f;
		}
		
		private bool seqaction_13_cond(object eventdata) {
			return GetProperty<float>("topics_arzt_top_a01_arzt_was_befindet_sich_in_der_kassette", "SpokenCount") == 0f;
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
				case "seqaction_2_cond": return seqaction_2_cond;
				case "seqaction_9_cond": return seqaction_9_cond;
				case "seqaction_13_cond": return seqaction_13_cond;
				default: return null;
			}
		}
	}
}
