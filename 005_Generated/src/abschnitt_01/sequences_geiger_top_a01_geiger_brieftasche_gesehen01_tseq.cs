/*
 * Combines an ExitDialog action with three conditions. Two are complementary tests that split the
 * float "SpokenCount" of "topics_geiger_top_a01_geiger_ungewoehnliches_gesehen" at 1. The third
 * checks whether GetActiveGroupTopicCount for "characters_geiger" in group "default" is 0.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_geiger_top_a01_geiger_brieftasche_gesehen01_tseq : LogicBase
	{
		private void seqaction_10_action(object eventdata) {
			ExitDialog();
		}
		
		private bool seqaction_1_cond(object eventdata) {
			// A count of 0 passes here, and 1 or more passes seqaction_3_cond, so every ordinary
			// value meets exactly one of the two.
			return GetProperty<float>("topics_geiger_top_a01_geiger_ungewoehnliches_gesehen", "SpokenCount") < 1f;
		}
		
		private bool seqaction_3_cond(object eventdata) {
			return GetProperty<float>("topics_geiger_top_a01_geiger_ungewoehnliches_gesehen", "SpokenCount") >= 1f;
		}
		
		private bool seqaction_12_cond(object eventdata) {
			// True only when the count is exactly 0; any remaining count, such as 1, gives false.
			return GetActiveGroupTopicCount("characters_geiger", "default") == 0;
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_10_action": return seqaction_10_action;
				default: return null;
			}
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_1_cond": return seqaction_1_cond;
				case "seqaction_3_cond": return seqaction_3_cond;
				case "seqaction_12_cond": return seqaction_12_cond;
				default: return null;
			}
		}
	}
}
