/*
 * Handles one dialog topic with three entry actions and two conditions, all looked up by name.
 * Active turns the topic on with title01 and seq01 and writes "true" to "active". Spoken turns it
 * off, resets the dialog group to "default" and writes "false". Inactive only turns it off. Both
 * conditions use the same strictly-positive test on a float event argument.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	/// <summary>
	/// Property-Klasse für das Thema "Schriftstellerin, Mitreisende: Sonstige"
	/// </summary>
	[Serializable]
	public class topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_sonstige : LogicBase
	{
		
		private void entry_active_action (object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_sonstige", true);
			SetTopicTitle("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_sonstige", "title01");
			SetTopicSequence("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_sonstige", "seq01");
			SetProperty("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_sonstige", "active", "true");
		}
		
		private void entry_spoken_action (object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_sonstige", false);
			SetDialogGroup("default");
			SetProperty("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_sonstige", "active", "false");
		}
		
		/// <summary>
		/// This action leaves the dialog group and "active" as they are.
		/// </summary>
		private void entry_inactive_action (object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_sonstige", false);
		}
		
		/// <summary>
		/// eventdata is unboxed as a float. Any other boxed type throws InvalidCastException, and
		/// null throws NullReferenceException. 3.0f gives true, while 0.0f, negatives and NaN give
		/// false.
		/// </summary>
		private bool transition_undefined2_cond (object eventdata)
		{
			return ((float)eventdata) > 0.0f;
		}
		
		/// <summary>
		/// Applies the same test as transition_undefined2_cond under a separate name.
		/// </summary>
		private bool transition_undefined4_cond (object eventdata)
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
		/// The two names below return new delegates. Names such as "transition_undefined_cond" or
		/// "transition_undefined3_cond", any other name and null all return null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "transition_undefined2_cond":
				return new ConditionDelegate(transition_undefined2_cond);
			case "transition_undefined4_cond":
				return new ConditionDelegate(transition_undefined4_cond);
			default:
				return null;
			}
		}
	}
}
