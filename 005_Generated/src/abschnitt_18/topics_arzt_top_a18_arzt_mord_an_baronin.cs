/*
 * Manages one topic through three entry actions. Activation turns it on with the title "title01"
 * and the sequence "seq01", while both the spoken entry and the inactive entry turn it off. Unlike
 * the two-entry topic classes, it can therefore be switched off without ever being spoken.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_18
{
	[System.SerializableAttribute]
	public class topics_arzt_top_a18_arzt_mord_an_baronin :LogicBase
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
			SetTopicActive("topics_arzt_top_a18_arzt_mord_an_baronin",  true);
			SetTopicTitle("topics_arzt_top_a18_arzt_mord_an_baronin",  "title01");
			SetTopicSequence("topics_arzt_top_a18_arzt_mord_an_baronin",  "seq01");
		}
		private void entry_spoken_action(object eventdata) 
		{
			SetTopicActive("topics_arzt_top_a18_arzt_mord_an_baronin",  false);
		}
		/// <summary>
		/// Makes the same call as entry_spoken_action, so being spoken and being made inactive
		/// leave the same state.
		/// </summary>
		private void entry_inactive_action(object eventdata) 
		{
			SetTopicActive("topics_arzt_top_a18_arzt_mord_an_baronin",  false);
		}
	}
}
