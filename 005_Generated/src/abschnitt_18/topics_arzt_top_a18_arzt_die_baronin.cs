/*
 * Turns its own topic on with the title "title01" and the sequence "seq01", and turns it off once
 * spoken. Its topic name is the one that sequences_arzt_top_a18_arzt_mord_an_familie_tseq checks
 * against GetPreviousTopic.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_18
{
	[System.SerializableAttribute]
	public class topics_arzt_top_a18_arzt_die_baronin :LogicBase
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
			SetTopicActive("topics_arzt_top_a18_arzt_die_baronin",  true);
			SetTopicTitle("topics_arzt_top_a18_arzt_die_baronin",  "title01");
			SetTopicSequence("topics_arzt_top_a18_arzt_die_baronin",  "seq01");
		}
		private void entry_spoken_action(object eventdata) 
		{
			// Only the active state changes here; the title and sequence stay as they were set.
			SetTopicActive("topics_arzt_top_a18_arzt_die_baronin",  false);
		}
	}
}
