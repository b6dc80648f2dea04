/*
 * Offers a single entry action, which turns the topic on with title01 and seq01. Nothing in this
 * class turns the topic off, changes the dialog group or writes its "active" property.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	/// <summary>
	/// Property-Klasse für das Thema "Pflegerin, goodbye"
	/// </summary>
	[Serializable]
	public class topics_pflegerin_top_a01_pflegerin_goodbye : LogicBase
	{
		
		private void entry_active_action (object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a01_pflegerin_goodbye", true);
			SetTopicTitle("topics_pflegerin_top_a01_pflegerin_goodbye", "title01");
			SetTopicSequence("topics_pflegerin_top_a01_pflegerin_goodbye", "seq01");
		}
		
		/// <summary>
		/// Every name other than "entry_active_action", including spoken and inactive entries,
		/// resolves to null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "entry_active_action":
				return new ActionDelegate(entry_active_action);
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
