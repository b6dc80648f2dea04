/*
 * Drives one dialogue topic through two entry actions. On activation it turns the topic on and
 * assigns the title "title01" and the sequence "seq01". Once the topic is spoken, it turns it off
 * again, and it stays inactive unless entry_active_action runs again.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_18
{
	[System.SerializableAttribute]
	public class topics_arzt_top_a18_arzt_alte_geschichten :LogicBase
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
			SetTopicActive("topics_arzt_top_a18_arzt_alte_geschichten",  true);
			SetTopicTitle("topics_arzt_top_a18_arzt_alte_geschichten",  "title01");
			// The title and sequence are set after activation, each keyed by the class's own topic
			// name.
			SetTopicSequence("topics_arzt_top_a18_arzt_alte_geschichten",  "seq01");
		}
		private void entry_spoken_action(object eventdata) 
		{
			SetTopicActive("topics_arzt_top_a18_arzt_alte_geschichten",  false);
		}
	}
}
