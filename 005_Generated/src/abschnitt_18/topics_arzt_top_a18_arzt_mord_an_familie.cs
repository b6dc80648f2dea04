/*
 * Manages one topic through three entry actions. Activation turns it on with the title "title01"
 * and the sequence "seq01", and both the spoken entry and the inactive entry turn it off. Its name
 * is the previous topic that sequences_arzt_top_a18_arzt_mord_an_baronin_tseq tests for in
 * seqaction_0_cond.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_18
{
	[System.SerializableAttribute]
	public class topics_arzt_top_a18_arzt_mord_an_familie :LogicBase
	{
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action": return new ActionDelegate(entry_active_action);
				case "entry_spoken_action": return new ActionDelegate(entry_spoken_action);
				case "entry_inactive_action": return new ActionDelegate(entry_inactive_action);
				default: return null;
			}
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default: return null;
			}
		}
		private void entry_active_action(object eventdata) 
		{
			SetTopicActive("topics_arzt_top_a18_arzt_mord_an_familie",  true);
			SetTopicTitle("topics_arzt_top_a18_arzt_mord_an_familie",  "title01");
			SetTopicSequence("topics_arzt_top_a18_arzt_mord_an_familie",  "seq01");
		}
		private void entry_spoken_action(object eventdata) 
		{
			SetTopicActive("topics_arzt_top_a18_arzt_mord_an_familie",  false);
		}
		/// <summary>
		/// Matches entry_spoken_action, so the topic ends inactive whether it was spoken or
		/// deactivated.
		/// </summary>
		private void entry_inactive_action(object eventdata) 
		{
			SetTopicActive("topics_arzt_top_a18_arzt_mord_an_familie",  false);
		}
	}
}
