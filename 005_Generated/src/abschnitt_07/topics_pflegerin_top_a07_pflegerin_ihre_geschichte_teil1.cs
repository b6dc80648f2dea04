/*
 * Runs two actions for its topic. Activation switches the topic on with title "title01" and
 * sequence "seq01". Speaking switches it off and also stores the string "false" under the topic's
 * "active" property. There is no inactive action, so asking GetActionDelegate for
 * "entry_inactive_action" returns null, as does every condition lookup.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class topics_pflegerin_top_a07_pflegerin_ihre_geschichte_teil1 : LogicBase
	{


		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a07_pflegerin_ihre_geschichte_teil1",true);
			SetTopicTitle("topics_pflegerin_top_a07_pflegerin_ihre_geschichte_teil1","title01");
			SetTopicSequence("topics_pflegerin_top_a07_pflegerin_ihre_geschichte_teil1","seq01");
		}
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a07_pflegerin_ihre_geschichte_teil1",false);
			// The property value is the text "false", not a bool, written after the topic has
			// already been switched off.
			SetProperty("topics_pflegerin_top_a07_pflegerin_ihre_geschichte_teil1","active","false");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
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
