/*
 * Handles one dialog topic with three entry actions that are resolved by name. Active turns the
 * topic on with title01 and seq01. Spoken and inactive both just turn it off. Neither action
 * resets the dialog group or writes an "active" property.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	/// <summary>
	/// Property-Klasse für das Thema "Pflegerin, Haarnadel zurück"
	/// </summary>
	[Serializable]
	public class topics_pflegerin_top_a01_pflegerin_haarnadel_zurueck : LogicBase
	{
		
		private void entry_active_action (object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a01_pflegerin_haarnadel_zurueck", true);
			SetTopicTitle("topics_pflegerin_top_a01_pflegerin_haarnadel_zurueck", "title01");
			SetTopicSequence("topics_pflegerin_top_a01_pflegerin_haarnadel_zurueck", "seq01");
		}
		
		/// <summary>
		/// Does the same as entry_inactive_action. The dialog group is left as it is, and "active"
		/// is not written.
		/// </summary>
		private void entry_spoken_action (object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a01_pflegerin_haarnadel_zurueck", false);
		}
		
		private void entry_inactive_action (object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a01_pflegerin_haarnadel_zurueck", false);
		}
		
		/// <summary>
		/// Unlisted names and null fall through to null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "entry_active_action":
				return new ActionDelegate(entry_active_action);
			case "entry_spoken_action":
				return new ActionDelegate(entry_spoken_action);
			case "entry_inactive_action":
				return new ActionDelegate(entry_inactive_action);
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
