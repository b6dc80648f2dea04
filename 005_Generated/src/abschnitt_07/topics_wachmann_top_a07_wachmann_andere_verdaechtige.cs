/*
 * Drives its topic through activation, speaking and inactivation. Activation switches the topic on
 * with title "title01" and sequence "seq01" and sets "active" to "true". Speaking switches the
 * topic off and sets "active" to "false". Unlike the spoken actions that select "default", this
 * one selects dialog group "treppensaal". Inactivation only switches the topic off.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class topics_wachmann_top_a07_wachmann_andere_verdaechtige : LogicBase
	{


		private void entry_active_action(object eventdata)
		{
			SetTopicActive("topics_wachmann_top_a07_wachmann_andere_verdaechtige",true);
			SetTopicTitle("topics_wachmann_top_a07_wachmann_andere_verdaechtige","title01");
			SetTopicSequence("topics_wachmann_top_a07_wachmann_andere_verdaechtige","seq01");
			SetProperty("topics_wachmann_top_a07_wachmann_andere_verdaechtige","active","true");
		}
		private void entry_spoken_action(object eventdata)
		{
			SetTopicActive("topics_wachmann_top_a07_wachmann_andere_verdaechtige",false);
			// The group name "treppensaal" is used as written; other spoken actions here select
			// "default" instead.
			SetDialogGroup("treppensaal");
			SetProperty("topics_wachmann_top_a07_wachmann_andere_verdaechtige","active","false");
		}
		/// <summary>
		/// Writes no property, so "active" keeps "true" if activation ran before.
		/// </summary>
		private void entry_inactive_action(object eventdata)
		{
			SetTopicActive("topics_wachmann_top_a07_wachmann_andere_verdaechtige",false);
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
			// Null is returned for any name not among the three case labels.
			return null;
		}


		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
