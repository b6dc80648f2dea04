/*
 * Turns its topic on with the title "title01" and the sequence "seq01" when activated, and off
 * once spoken. Both arzt sequence classes test for this topic name through GetPreviousTopic in
 * their seqaction_2_cond.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_18
{
	[System.SerializableAttribute]
	public class topics_arzt_top_a18_arzt_von_kiste_steigen :LogicBase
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
			SetTopicActive("topics_arzt_top_a18_arzt_von_kiste_steigen",  true);
			SetTopicTitle("topics_arzt_top_a18_arzt_von_kiste_steigen",  "title01");
			// Set after activation. The title and sequence ids are fixed strings shared with the
			// other topic classes.
			SetTopicSequence("topics_arzt_top_a18_arzt_von_kiste_steigen",  "seq01");
		}
		private void entry_spoken_action(object eventdata) 
		{
			SetTopicActive("topics_arzt_top_a18_arzt_von_kiste_steigen",  false);
		}
	}
}
