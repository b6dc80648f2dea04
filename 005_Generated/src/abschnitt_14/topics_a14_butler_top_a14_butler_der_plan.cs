/*
 * Controls the "top_a14_butler_der_plan" dialog topic. The active state enables it and assigns the
 * title "title01" and the sequence "seq01". The spoken state disables it and also stores the
 * string "false" in its "active" property; only these two action names resolve.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_14
{
	[Serializable]
	public class topics_a14_butler_top_a14_butler_der_plan : LogicBase
	{
		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_a14_butler_top_a14_butler_der_plan", true); 
			SetTopicTitle("topics_a14_butler_top_a14_butler_der_plan", "title01"); 
			SetTopicSequence("topics_a14_butler_top_a14_butler_der_plan", "seq01"); 
		}

		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_a14_butler_top_a14_butler_der_plan", false); 
			SetProperty("topics_a14_butler_top_a14_butler_der_plan", "active", "false"); 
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
