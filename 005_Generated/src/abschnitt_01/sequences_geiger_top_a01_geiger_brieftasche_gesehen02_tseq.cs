/*
 * Pairs an ExitDialog action with two complementary conditions on the float "SpokenCount" of
 * "topics_geiger_top_a01_geiger_brieftasche_gesehen01": at least 1 versus below 1.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_geiger_top_a01_geiger_brieftasche_gesehen02_tseq : LogicBase
	{
		private void seqaction_22_action(object eventdata) {
			ExitDialog();
		}
		
		private bool seqaction_0_cond(object eventdata) {
			// Reads the count of the gesehen01 topic, so it becomes true once that count is 1 or
			// more. A count of 0 makes seqaction_3_cond true instead.
			return GetProperty<float>("topics_geiger_top_a01_geiger_brieftasche_gesehen01", "SpokenCount") >= 1f;
		}
		
		private bool seqaction_3_cond(object eventdata) {
			return GetProperty<float>("topics_geiger_top_a01_geiger_brieftasche_gesehen01", "SpokenCount") < 1f;
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_22_action": return seqaction_22_action;
				default: return null;
			}
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_0_cond": return seqaction_0_cond;
				case "seqaction_3_cond": return seqaction_3_cond;
				default: return null;
			}
		}
	}
}
