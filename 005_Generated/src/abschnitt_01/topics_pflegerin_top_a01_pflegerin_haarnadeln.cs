/*
 * Handles one dialog topic with three entry actions looked up by name. Activation turns the topic
 * on and sets title01 and seq01. Both the spoken and the inactive entry only turn it off. The
 * dialog group and the "active" property are never touched.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	/// <summary>
	/// Property-Klasse für das Thema "Pflegerin, Haarnadeln"
	/// </summary>
	[Serializable]
	public class topics_pflegerin_top_a01_pflegerin_haarnadeln : LogicBase
	{
		
		private void entry_active_action (object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a01_pflegerin_haarnadeln", true);
			SetTopicTitle("topics_pflegerin_top_a01_pflegerin_haarnadeln", "title01");
			SetTopicSequence("topics_pflegerin_top_a01_pflegerin_haarnadeln", "seq01");
		}
		
		/// <summary>
		/// Has the same effect as entry_inactive_action. Speaking here leaves the dialog group
		/// unchanged.
		/// </summary>
		private void entry_spoken_action (object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a01_pflegerin_haarnadeln", false);
		}
		
		private void entry_inactive_action (object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a01_pflegerin_haarnadeln", false);
		}
		
		/// <summary>
		/// A new delegate is returned per call. Other names and null give null.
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
