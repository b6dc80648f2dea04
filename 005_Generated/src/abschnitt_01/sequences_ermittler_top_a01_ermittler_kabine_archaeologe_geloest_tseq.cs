/*
 * Combines one action with two conditions. The action closes the dialog and then sends
 * "stromausfall" to "scenes_a01_transportwagon". The conditions test the float "SpokenCount" of
 * "topics_ermittler_top_a01_ermittler_kabine_archaeologe": one for exactly 0, one for 1 or more.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_ermittler_top_a01_ermittler_kabine_archaeologe_geloest_tseq : LogicBase
	{
		private void seqaction_22_action(object eventdata) {
			ExitDialog();
			SendToAsset("scenes_a01_transportwagon", "stromausfall");
		}
		
		private bool seqaction_0_cond(object eventdata) {
			// A count between 0 and 1, such as 0.5, meets neither this test nor seqaction_10_cond.
			return GetProperty<float>("topics_ermittler_top_a01_ermittler_kabine_archaeologe", "SpokenCount") == 0f;
		}
		
		private bool seqaction_10_cond(object eventdata) {
			return GetProperty<float>("topics_ermittler_top_a01_ermittler_kabine_archaeologe", "SpokenCount") >= 1f;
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
				case "seqaction_10_cond": return seqaction_10_cond;
				default: return null;
			}
		}
	}
}
