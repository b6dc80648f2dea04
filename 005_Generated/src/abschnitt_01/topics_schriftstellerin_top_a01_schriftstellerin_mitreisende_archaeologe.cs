/*
 * Handles one dialog topic with three entry actions and one condition, all resolved by name.
 * Active turns the topic on with title01 and seq01 and writes "true" to "active". Spoken turns it
 * off, resets the dialog group to "default" and writes "false". Inactive only turns it off. The
 * condition passes when the float event argument is above zero.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	/// <summary>
	/// Property-Klasse für das Thema "Schriftstellerin, Mitreisende: Archäologe"
	/// </summary>
	[Serializable]
	public class topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_archaeologe : LogicBase
	{
		
		private void entry_active_action (object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_archaeologe", true);
			SetTopicTitle("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_archaeologe", "title01");
			SetTopicSequence("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_archaeologe", "seq01");
			SetProperty("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_archaeologe", "active", "true");
		}
		
		private void entry_spoken_action (object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_archaeologe", false);
			SetDialogGroup("default");
			SetProperty("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_archaeologe", "active", "false");
		}
		
		/// <summary>
		/// The dialog group and "active" are left unchanged here.
		/// </summary>
		private void entry_inactive_action (object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_archaeologe", false);
		}
		
		/// <summary>
		/// eventdata is unboxed as a float. A boxed double or int throws InvalidCastException, and
		/// null throws NullReferenceException. 2.5f passes, while 0.0f, -0.5f and NaN fail.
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
		/// Only "transition_undefined3_cond" resolves. Any other condition name, null included,
		/// returns null.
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
