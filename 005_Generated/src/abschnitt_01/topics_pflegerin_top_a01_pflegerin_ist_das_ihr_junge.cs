/*
 * Handles one dialog topic with two entry actions that are resolved by name. Active turns the
 * topic on with title01 and seq01 and writes no property. Spoken turns it off, switches the dialog
 * group to "default" and sets "active" to "false". The event argument goes unread.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	/// <summary>
	/// Property-Klasse für das Thema "Pflegerin, ist das ihr Junge?"
	/// </summary>
	[Serializable]
	public class topics_pflegerin_top_a01_pflegerin_ist_das_ihr_junge : LogicBase
	{
		
		private void entry_active_action (object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a01_pflegerin_ist_das_ihr_junge", true);
			SetTopicTitle("topics_pflegerin_top_a01_pflegerin_ist_das_ihr_junge", "title01");
			SetTopicSequence("topics_pflegerin_top_a01_pflegerin_ist_das_ihr_junge", "seq01");
		}
		
		private void entry_spoken_action (object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a01_pflegerin_ist_das_ihr_junge", false);
			SetDialogGroup("default");
			SetProperty("topics_pflegerin_top_a01_pflegerin_ist_das_ihr_junge", "active", "false");
		}
		
		/// <summary>
		/// With no inactive action defined, only the two names below resolve. All others, null
		/// included, return null.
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
