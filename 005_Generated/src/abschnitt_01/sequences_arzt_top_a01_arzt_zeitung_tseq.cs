/*
 * Combines an action that sends "activate" to "items_a01_salonwagen_zeitung" with two
 * complementary conditions on whether GetPreviousTopic equals
 * "topics_arzt_top_a01_arzt_was_neues_zum_raub". Both kinds are looked up by exact string name.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_arzt_top_a01_arzt_zeitung_tseq : LogicBase
	{
		private void seqaction_13_action(object eventdata) {
			// Only the activate message is sent; unlike sequences_a01_zeitung_ausgang_leave_1, no
			// SpawnInScene call places the asset first.
			SendToAsset("items_a01_salonwagen_zeitung", "activate");
		}
		
		private bool seqaction_0_cond(object eventdata) {
			return GetPreviousTopic() == "topics_arzt_top_a01_arzt_was_neues_zum_raub";
		}
		
		private bool seqaction_2_cond(object eventdata) {
			return GetPreviousTopic() != "topics_arzt_top_a01_arzt_was_neues_zum_raub";
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_13_action": return seqaction_13_action;
				default: return null;
			}
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_0_cond": return seqaction_0_cond;
				case "seqaction_2_cond": return seqaction_2_cond;
				default: return null;
			}
		}
	}
}
