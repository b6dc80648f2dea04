/*
 * Handles one dialog topic with two entry actions that are fetched by name. Active turns the topic
 * on with title01 and seq01 and writes no property. Spoken turns it off, selects the "default"
 * dialog group and sets "active" to "false". Neither action reads its event argument.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	/// <summary>
	/// Property-Klasse für das Thema "Schriftstellerin, Mitreisende"
	/// </summary>
	[Serializable]
	public class topics_schriftstellerin_top_a01_schriftstellerin_mitreisende : LogicBase
	{
		
		private void entry_active_action (object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende", true);
			SetTopicTitle("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende", "title01");
			SetTopicSequence("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende", "seq01");
		}
		
		private void entry_spoken_action (object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende", false);
			SetDialogGroup("default");
			SetProperty("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende", "active", "false");
		}
		
		/// <summary>
		/// With no inactive action here, "entry_inactive_action" returns null, as does every other
		/// unlisted name and null.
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
