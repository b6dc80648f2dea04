/*
 * Controls the "top_a14_butler_mir_geht_es_gut" dialog topic. Entering the active state enables it
 * with the title "title01" and the sequence "seq01". Entering the spoken state disables it and
 * writes the string "false" to its "active" property. Any other action name returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_14
{
	[Serializable]
	public class topics_a14_butler_top_a14_butler_mir_geht_es_gut : LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_a14_butler_top_a14_butler_mir_geht_es_gut", true); 
			SetTopicTitle("topics_a14_butler_top_a14_butler_mir_geht_es_gut", "title01"); 
			SetTopicSequence("topics_a14_butler_top_a14_butler_mir_geht_es_gut", "seq01"); 
		}

		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_a14_butler_top_a14_butler_mir_geht_es_gut", false); 
			SetProperty("topics_a14_butler_top_a14_butler_mir_geht_es_gut", "active", "false"); 
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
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
