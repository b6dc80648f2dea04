/*
 * Runs one butler answer topic and adds a transition action. Activation turns it on with the title
 * "title01" and the sequence "seq01". When spoken, it turns off and records "active" as the string
 * "false". The transition sends "mord_arzt" to "scenes_a18_vorderdeck".
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_18
{
	[System.SerializableAttribute]
	public class topics_butler_top_a18_butler_erschiessen_antwort2 :LogicBase
	{
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action": return new ActionDelegate(entry_active_action);
				case "entry_spoken_action": return new ActionDelegate(entry_spoken_action);
				case "transition_transition1_action": return new ActionDelegate(transition_transition1_action);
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
			SetTopicActive("topics_butler_top_a18_butler_erschiessen_antwort2",  true);
			SetTopicTitle("topics_butler_top_a18_butler_erschiessen_antwort2",  "title01");
			SetTopicSequence("topics_butler_top_a18_butler_erschiessen_antwort2",  "seq01");
		}
		private void entry_spoken_action(object eventdata) 
		{
			SetTopicActive("topics_butler_top_a18_butler_erschiessen_antwort2",  false);
			SetProperty("topics_butler_top_a18_butler_erschiessen_antwort2", "active", "false");
		}
		/// <summary>
		/// seqaction_2_action in sequences_butler_top_a18_butler_erschiessen_antwort2_tseq sends
		/// the same message to the same asset, so either path delivers it.
		/// </summary>
		private void transition_transition1_action(object eventdata) 
		{
			SendToAsset("scenes_a18_vorderdeck", "mord_arzt", null);
		}
	}
}
