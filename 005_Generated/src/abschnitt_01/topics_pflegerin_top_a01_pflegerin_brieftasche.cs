/*
 * Handles one dialog topic with three entry actions and two numeric conditions, all resolved by
 * name. Active turns the topic on with title01 and seq01 and writes "true" to "active". Spoken
 * turns it off, resets the dialog group to "default" and writes "false". Inactive only turns it
 * off. Both conditions apply the same greater-than-zero test to a float passed in as the event
 * argument.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	/// <summary>
	/// Property-Klasse für das Thema "Pflegerin, Brieftasche"
	/// </summary>
	[Serializable]
	public class topics_pflegerin_top_a01_pflegerin_brieftasche : LogicBase
	{
		
		private void entry_active_action (object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a01_pflegerin_brieftasche", true);
			SetTopicTitle("topics_pflegerin_top_a01_pflegerin_brieftasche", "title01");
			SetTopicSequence("topics_pflegerin_top_a01_pflegerin_brieftasche", "seq01");
			SetProperty("topics_pflegerin_top_a01_pflegerin_brieftasche", "active", "true");
		}
		
		private void entry_spoken_action (object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a01_pflegerin_brieftasche", false);
			SetDialogGroup("default");
			SetProperty("topics_pflegerin_top_a01_pflegerin_brieftasche", "active", "false");
		}
		
		private void entry_inactive_action (object eventdata)
		{
			SetTopicActive("topics_pflegerin_top_a01_pflegerin_brieftasche", false);
		}
		
		/// <summary>
		/// eventdata is unboxed as a float, so it must hold a boxed float. A boxed double or int
		/// throws InvalidCastException, and null throws NullReferenceException. The value must be
		/// strictly above zero: 0.5f gives true, while 0.0f, -1f and NaN give false.
		/// </summary>
		private bool transition_undefined_cond (object eventdata)
		{
			return ((float)eventdata) > 0.0f;
		}
		
		/// <summary>
		/// The test is the same as transition_undefined_cond. It is handed out under its own name.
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
		/// Each of the two listed names returns a new delegate. Every other name, null included,
		/// returns null.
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
