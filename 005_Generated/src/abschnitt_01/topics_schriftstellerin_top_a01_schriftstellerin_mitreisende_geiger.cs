/*
 * Runs one dialog topic through three entry actions and one condition, each fetched by name.
 * Activation turns the topic on with title01 and seq01 and writes "true" to "active". Speaking
 * turns it off, switches to the "default" dialog group and writes "false". The inactive entry only
 * turns it off. The condition tests a float event argument for being strictly positive.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	/// <summary>
	/// Property-Klasse für das Thema "Schriftstellerin, Mitreisende: Geiger"
	/// </summary>
	[Serializable]
	public class topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_geiger : LogicBase
	{
		
		private void entry_active_action (object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_geiger", true);
			SetTopicTitle("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_geiger", "title01");
			SetTopicSequence("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_geiger", "seq01");
			SetProperty("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_geiger", "active", "true");
		}
		
		private void entry_spoken_action (object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_geiger", false);
			SetDialogGroup("default");
			SetProperty("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_geiger", "active", "false");
		}
		
		/// <summary>
		/// Unlike speaking, this action resets no dialog group and writes no property.
		/// </summary>
		private void entry_inactive_action (object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_geiger", false);
		}
		
		/// <summary>
		/// eventdata must be a boxed float, or the unboxing throws; null throws
		/// NullReferenceException. For example, 0.1f gives true, and 0.0f gives false because the
		/// test is strict.
		/// </summary>
		private bool transition_undefined3_cond (object eventdata)
		{
			return ((float)eventdata) > 0.0f;
		}
		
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
		
		/// <summary>
		/// The single listed name returns a new delegate. Every other name returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "transition_undefined3_cond":
				return new ConditionDelegate(transition_undefined3_cond);
			default:
				return null;
			}
		}
	}
}
