/*
 * Handles one dialog topic with two entry actions that are looked up by name. Entering active
 * turns the topic on with title01 and seq01 but writes no property. Entering spoken turns it off,
 * selects the "default" dialog group and sets "active" to "false". The event argument is never
 * read.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	/// <summary>
	/// Property-Klasse für das Thema "Pflegerin, dir ist etwas aufgefallen"
	/// </summary>
	[Serializable]
	public class topics_pflegerin_top_a01_pflegerin_etwas_aufgefallen : LogicBase
	{
		
		private void entry_active_action (object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a01_pflegerin_etwas_aufgefallen", true);
			SetTopicTitle("topics_pflegerin_top_a01_pflegerin_etwas_aufgefallen", "title01");
			SetTopicSequence("topics_pflegerin_top_a01_pflegerin_etwas_aufgefallen", "seq01");
		}
		
		private void entry_spoken_action (object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a01_pflegerin_etwas_aufgefallen", false);
			SetDialogGroup("default");
			SetProperty("topics_pflegerin_top_a01_pflegerin_etwas_aufgefallen", "active", "false");
		}
		
		/// <summary>
		/// No inactive action is offered, so "entry_inactive_action", like any unlisted name or
		/// null, returns null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "entry_active_action":
				return new ActionDelegate(entry_active_action);
			case "entry_spoken_action":
				return new ActionDelegate(entry_spoken_action);
			default:
				return null;
			}
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			default:
				return null;
			}
		}
	}
}
