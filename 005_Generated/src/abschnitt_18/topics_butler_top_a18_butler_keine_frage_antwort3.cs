/*
 * Runs one butler answer topic and adds a transition action. Activation turns it on with the title
 * "title01" and the sequence "seq01". When spoken, it turns off and records "active" as the string
 * "false". The transition sends "pistole", not "mord_arzt", to "scenes_a18_vorderdeck".
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_18
{
	[System.SerializableAttribute]
	public class topics_butler_top_a18_butler_keine_frage_antwort3 :LogicBase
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
			SetTopicActive("topics_butler_top_a18_butler_keine_frage_antwort3",  true);
			SetTopicTitle("topics_butler_top_a18_butler_keine_frage_antwort3",  "title01");
			SetTopicSequence("topics_butler_top_a18_butler_keine_frage_antwort3",  "seq01");
		}
		private void entry_spoken_action(object eventdata) 
		{
			// Unlike keine_frage_antwort1, this spoken entry sets no dialog group.
			SetTopicActive("topics_butler_top_a18_butler_keine_frage_antwort3",  false);
			SetProperty("topics_butler_top_a18_butler_keine_frage_antwort3", "active", "false");
		}
		private void transition_transition1_action(object eventdata) 
		{
			// keine_frage_antwort2 sends the same message to the same asset.
			SendToAsset("scenes_a18_vorderdeck", "pistole", null);
		}
	}
}
