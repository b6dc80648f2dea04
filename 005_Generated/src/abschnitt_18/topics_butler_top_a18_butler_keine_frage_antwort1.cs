/*
 * Runs the first butler answer topic of its group. Activation turns it on with the title "title01"
 * and the sequence "seq01". When spoken, it turns off, records "active" as the string "false", and
 * sets the dialog group "keine_frage". Its name is the previous topic that seqaction_2_cond checks
 * for in the keine_frage antwort2 and antwort3 sequences.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_18
{
	[System.SerializableAttribute]
	public class topics_butler_top_a18_butler_keine_frage_antwort1 :LogicBase
	{
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action": return new ActionDelegate(entry_active_action);
				case "entry_spoken_action": return new ActionDelegate(entry_spoken_action);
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
			SetTopicActive("topics_butler_top_a18_butler_keine_frage_antwort1",  true);
			SetTopicTitle("topics_butler_top_a18_butler_keine_frage_antwort1",  "title01");
			SetTopicSequence("topics_butler_top_a18_butler_keine_frage_antwort1",  "seq01");
		}
		private void entry_spoken_action(object eventdata) 
		{
			SetTopicActive("topics_butler_top_a18_butler_keine_frage_antwort1",  false);
			SetProperty("topics_butler_top_a18_butler_keine_frage_antwort1", "active", "false");
			SetDialogGroup("keine_frage");
		}
	}
}
