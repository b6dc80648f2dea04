/*
 * Runs one dialog topic through three entry actions that a caller fetches by name and invokes with
 * an unread event argument. Activation turns the topic on, sets title01 and seq01, and writes the
 * string "true" to "active". Speaking turns it off, resets the dialog group to "default" and
 * writes "false". The inactive entry only turns the topic off, with no property write.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	/// <summary>
	/// Property-Klasse für das Thema "Junge, wo ist sein Vater"
	/// </summary>
	[Serializable]
	public class topics_junge_top_a01_junge_wo_ist_sein_vater : LogicBase
	{
		
		private void entry_active_action (object eventdata)
		{
			SetTopicActive("topics_junge_top_a01_junge_wo_ist_sein_vater", true);
			SetTopicTitle("topics_junge_top_a01_junge_wo_ist_sein_vater", "title01");
			SetTopicSequence("topics_junge_top_a01_junge_wo_ist_sein_vater", "seq01");
			SetProperty("topics_junge_top_a01_junge_wo_ist_sein_vater", "active", "true");
		}
		
		private void entry_spoken_action (object eventdata)
		{
			SetTopicActive("topics_junge_top_a01_junge_wo_ist_sein_vater", false);
			SetDialogGroup("default");
			SetProperty("topics_junge_top_a01_junge_wo_ist_sein_vater", "active", "false");
		}
		
		/// <summary>
		/// This action differs from speaking: the dialog group and the "active" property stay
		/// untouched.
		/// </summary>
		private void entry_inactive_action (object eventdata)
		{
			SetTopicActive("topics_junge_top_a01_junge_wo_ist_sein_vater", false);
		}
		
		/// <summary>
		/// The returned delegate wraps a private handler. An unknown name, or null, yields null
		/// rather than an exception.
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
