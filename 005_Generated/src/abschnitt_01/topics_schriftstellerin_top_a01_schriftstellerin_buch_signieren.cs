/*
 * Handles one dialog topic with three entry actions that are looked up by name. Active turns the
 * topic on with title01 and seq01. Spoken and inactive only turn it off. No dialog group change
 * and no "active" property write happen anywhere in this class.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	/// <summary>
	/// Property-Klasse für das Thema "Schriftstellerin, Buch signieren?"
	/// </summary>
	[Serializable]
	public class topics_schriftstellerin_top_a01_schriftstellerin_buch_signieren : LogicBase
	{
		
		private void entry_active_action (object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a01_schriftstellerin_buch_signieren", true);
			SetTopicTitle("topics_schriftstellerin_top_a01_schriftstellerin_buch_signieren", "title01");
			SetTopicSequence("topics_schriftstellerin_top_a01_schriftstellerin_buch_signieren", "seq01");
		}
		
		/// <summary>
		/// Does the same as entry_inactive_action. The dialog group stays as it was.
		/// </summary>
		private void entry_spoken_action (object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a01_schriftstellerin_buch_signieren", false);
		}
		
		private void entry_inactive_action (object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a01_schriftstellerin_buch_signieren", false);
		}
		
		/// <summary>
		/// Names are matched case-sensitively. Anything unlisted, or null, returns null.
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
