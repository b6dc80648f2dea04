/*
 * Holds the two entry actions of topics_araber_top_a07_araber_ablenkung, found by name through
 * GetActionDelegate: entry_active_action switches the topic on with title01 and seq01, and
 * entry_spoken_action switches it off again.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07 
{
	[System.Serializable]
	public class topics_araber_top_a07_araber_ablenkung : LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_araber_top_a07_araber_ablenkung", true);
			SetTopicTitle("topics_araber_top_a07_araber_ablenkung", "title01");
			SetTopicSequence("topics_araber_top_a07_araber_ablenkung", "seq01");
		}

		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_araber_top_a07_araber_ablenkung", false);
			// Writes the string "false", not a bool, to the topic's active property after
			// SetTopicActive has cleared the topic.
			SetProperty("topics_araber_top_a07_araber_ablenkung", "active", "false");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
				case "entry_spoken_action":
					return entry_spoken_action;
			}
			return null;
		}
				
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
