/*
 * Handles one dialog topic with two entry actions that are resolved by name. Entering active turns
 * the topic on with title01 and seq01. Entering spoken keeps it on but moves it to title02 and
 * seq02. No call in this class turns the topic off, changes the dialog group or writes a property.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	/// <summary>
	/// Property-Klasse für das Thema "Schriftstellerin, Goodbye erstmalig"
	/// </summary>
	[Serializable]
	public class topics_schriftstellerin_top_a01_schriftstellerin_goodbye_erstmalig : LogicBase
	{
		
		private void entry_active_action (object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a01_schriftstellerin_goodbye_erstmalig", true);
			SetTopicTitle("topics_schriftstellerin_top_a01_schriftstellerin_goodbye_erstmalig", "title01");
			SetTopicSequence("topics_schriftstellerin_top_a01_schriftstellerin_goodbye_erstmalig", "seq01");
		}
		
		/// <summary>
		/// The topic stays active after speaking, so it remains offered with the second title and
		/// sequence instead of the first.
		/// </summary>
		private void entry_spoken_action (object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a01_schriftstellerin_goodbye_erstmalig", true);
			SetTopicTitle("topics_schriftstellerin_top_a01_schriftstellerin_goodbye_erstmalig", "title02");
			SetTopicSequence("topics_schriftstellerin_top_a01_schriftstellerin_goodbye_erstmalig", "seq02");
		}
		
		/// <summary>
		/// Only active and spoken resolve. Any other name, null included, returns null.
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
