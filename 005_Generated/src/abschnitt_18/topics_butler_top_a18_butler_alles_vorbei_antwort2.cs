/*
 * Runs one butler answer topic. Activation turns it on with the title "title01" and the sequence
 * "seq01". When spoken, it turns itself off, stores the property "active" as "false", and switches
 * the dialog group to "erschiessen".
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_18
{
	[System.SerializableAttribute]
	public class topics_butler_top_a18_butler_alles_vorbei_antwort2 :LogicBase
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
			SetTopicActive("topics_butler_top_a18_butler_alles_vorbei_antwort2",  true);
			SetTopicTitle("topics_butler_top_a18_butler_alles_vorbei_antwort2",  "title01");
			SetTopicSequence("topics_butler_top_a18_butler_alles_vorbei_antwort2",  "seq01");
		}
		private void entry_spoken_action(object eventdata) 
		{
			SetTopicActive("topics_butler_top_a18_butler_alles_vorbei_antwort2",  false);
			// The value is the string "false", not a bool. The inactive state is recorded both
			// through SetTopicActive and as this property.
			SetProperty("topics_butler_top_a18_butler_alles_vorbei_antwort2", "active", "false");
			SetDialogGroup("erschiessen");
		}
	}
}
