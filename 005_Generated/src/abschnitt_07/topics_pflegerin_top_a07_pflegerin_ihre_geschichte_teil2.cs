/*
 * Handles a topic in three steps, looked up by name through GetActionDelegate. Activation switches
 * it on and sets title "title01" and sequence "seq01". Either the spoken action or the inactive
 * action switches it off. Neither of them touches any property or dialog group.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class topics_pflegerin_top_a07_pflegerin_ihre_geschichte_teil2 : LogicBase
	{


		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a07_pflegerin_ihre_geschichte_teil2",true);
			SetTopicTitle("topics_pflegerin_top_a07_pflegerin_ihre_geschichte_teil2","title01");
			SetTopicSequence("topics_pflegerin_top_a07_pflegerin_ihre_geschichte_teil2","seq01");
		}
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a07_pflegerin_ihre_geschichte_teil2",false);
		}
		/// <summary>
		/// Has the same effect as entry_spoken_action, but is reachable under its own name so both
		/// lookups return a delegate.
		/// </summary>
		private void entry_inactive_action(object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a07_pflegerin_ihre_geschichte_teil2",false);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
				case "entry_spoken_action":
					return entry_spoken_action;
				case "entry_inactive_action":
					return entry_inactive_action;
			}
			// Any other name, including an empty string, falls through to null.
			return null;
		}


		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
