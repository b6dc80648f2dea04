/*
 * Runs one dialog topic through three entry actions and two conditions, all fetched by name.
 * Active turns the topic on with title01 and seq01 and writes "true" to "active". Spoken turns it
 * off, resets the dialog group to "default" and writes "false". Inactive only turns it off. Both
 * conditions read the event argument as a float and pass only when it is above zero.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	/// <summary>
	/// Property-Klasse für das Thema "Schriftstellerin, Brieftasche"
	/// </summary>
	[Serializable]
	public class topics_schriftstellerin_top_a01_schriftstellerin_brieftasche : LogicBase
	{
		
		private void entry_active_action (object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a01_schriftstellerin_brieftasche", true);
			SetTopicTitle("topics_schriftstellerin_top_a01_schriftstellerin_brieftasche", "title01");
			SetTopicSequence("topics_schriftstellerin_top_a01_schriftstellerin_brieftasche", "seq01");
			SetProperty("topics_schriftstellerin_top_a01_schriftstellerin_brieftasche", "active", "true");
		}
		
		private void entry_spoken_action (object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a01_schriftstellerin_brieftasche", false);
			SetDialogGroup("default");
			SetProperty("topics_schriftstellerin_top_a01_schriftstellerin_brieftasche", "active", "false");
		}
		
		/// <summary>
		/// Unlike speaking, this action changes neither the dialog group nor "active".
		/// </summary>
		private void entry_inactive_action (object eventdata)
		{
			SetTopicActive("topics_schriftstellerin_top_a01_schriftstellerin_brieftasche", false);
		}
		
		/// <summary>
		/// eventdata must hold a boxed float. Any other boxed type throws InvalidCastException, and
		/// null throws NullReferenceException. The comparison is strict: 1.0f gives true, and 0.0f,
		/// negatives and NaN give false.
		/// </summary>
		private bool transition_undefined_cond (object eventdata)
		{
			return ((float)eventdata) > 0.0f;
		}
		
		/// <summary>
		/// Computes exactly what transition_undefined_cond computes.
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
		/// The two names below map to new delegates. Every other name, null included, returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "transition_undefined_cond":
				return new ConditionDelegate(transition_undefined_cond);
			case "transition_undefined3_cond":
				return new ConditionDelegate(transition_undefined3_cond);
			default:
				return null;
			}
		}
	}
}
