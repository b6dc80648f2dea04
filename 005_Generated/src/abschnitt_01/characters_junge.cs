/*
 * Holds the characters_junge asset's entry and transition actions and one condition, each found by
 * exact name through GetActionDelegate or GetConditionDelegate. Entry actions set mode, sequences,
 * mouse-over text, no-topic sequence and a used-by item for that asset. Transitions play a
 * sequence, start a dialog, send karamellbonbon to tasks_persistent_01, or move the character and
 * change its visual state. transition_undefined4_cond is the only method that reads its event
 * data.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[Serializable]
	public class characters_junge: LogicBase
	{
		/// <summary>
		/// Adds usedByItem01 to the interaction list first. Then it sets usedByMo01_01 as the
		/// mouse-over text conditioned on that same item key, passing null as the last argument.
		/// </summary>
		private void entry_beleidigt_action(object eventdata)
		{
			AddItemToInteractionList(
				"characters_junge", 
				@"usedByItem01");
			SetCurrentMouseOverTextConditioned(
				"characters_junge", 
				@"usedByMo01_01", 
				@"usedByItem01", 
				null);
		}
		
		/// <summary>
		/// Unlike talk2, also sets mouseOverText02 and examineSequence01, so both talk and examine
		/// get a sequence in this entry.
		/// </summary>
		private void entry_talk1_action(object eventdata)
		{
			SetInteractionMode(
				"characters_junge", 
				@"talk");
			SetInteractionSequence(
				"characters_junge", 
				@"talk", 
				@"talkSequence01");
			SetCurrentMouseOverText(
				"characters_junge", 
				@"mouseOverText02");
			SetInteractionSequence(
				"characters_junge", 
				@"examine", 
				@"examineSequence01");
		}
		
		private void entry_talk2_action(object eventdata)
		{
			SetInteractionMode(
				"characters_junge", 
				@"talk");
			SetInteractionSequence(
				"characters_junge", 
				@"talk", 
				@"talkSequence02");
		}
		
		private void entry_ex2_action(object eventdata)
		{
			SetInteractionMode(
				"characters_junge", 
				@"examine");
			SetInteractionSequence(
				"characters_junge", 
				@"examine", 
				@"examineSequence02");
			SetCurrentMouseOverText(
				"characters_junge", 
				@"mouseOverText01");
		}
		
		/// <summary>
		/// Sets every aspect in one step: talk mode, sequences for talk and examine,
		/// mouseOverText02, and noTalk01 as the no-topic sequence.
		/// </summary>
		private void entry_talk3_action(object eventdata)
		{
			SetInteractionMode(
				"characters_junge", 
				@"talk");
			SetInteractionSequence(
				"characters_junge", 
				@"talk", 
				@"talkSequence03");
			SetInteractionSequence(
				"characters_junge", 
				@"examine", 
				@"examineSequence03");
			SetCurrentMouseOverText(
				"characters_junge", 
				@"mouseOverText02");
			SetNoTopicSequence(
				"characters_junge", 
				@"noTalk01");
		}
		
		/// <summary>
		/// Changes only the talk sequence, leaving the mode and text from the earlier entry.
		/// </summary>
		private void entry_talk4_action(object eventdata)
		{
			SetInteractionSequence(
				"characters_junge", 
				@"talk", 
				@"talkSequence04");
		}
		
		/// <summary>
		/// Changes only the no-topic sequence, to noTalk02.
		/// </summary>
		private void entry_brieftasche_gefunden_action(object eventdata)
		{
			SetNoTopicSequence(
				"characters_junge", 
				@"noTalk02");
		}
		
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode(
				"characters_junge", 
				@"none");
		}
		
		private void transition_undefined4_action(object eventdata)
		{
			PlaySequence(
				"characters_junge", 
				@"usedBySequence01");
		}
		
		/// <summary>
		/// Sends karamellbonbon with null data to tasks_persistent_01 before StartDialog, so the
		/// message goes out ahead of the dialog start.
		/// </summary>
		private void transition_undefined5_action(object eventdata)
		{
			SendToAsset(
				"tasks_persistent_01", 
				@"karamellbonbon", 
				null);
			StartDialog(
				"characters_junge");
		}
		
		/// <summary>
		/// Same body as transition_undefined8_action; the event data is ignored.
		/// </summary>
		private void transition_undefined6_action(object eventdata)
		{
			StartDialog(
				"characters_junge");
		}
		
		private void transition_undefined8_action(object eventdata)
		{
			StartDialog(
				"characters_junge");
		}
		
		/// <summary>
		/// Calls SetLocation with pos02 first, then SetVisualState with sauerSitzen.
		/// </summary>
		private void transition_undefined9_action(object eventdata)
		{
			SetLocation(
				"characters_junge", 
				@"pos02");
			SetVisualState(
				"characters_junge", 
				@"sauerSitzen");
		}
		
		/// <summary>
		/// A null eventdata gives false, and a non-string throws InvalidCastException. The string
		/// comparison is ordinal and case-sensitive, so only the exact name
		/// items_a01_salonwagen_karamellbonbons gives true.
		/// </summary>
		private bool transition_undefined4_cond(object eventdata)
		{
			return (string)eventdata == @"items_a01_salonwagen_karamellbonbons";
		}

		/// <summary>
		/// Unknown or null names return null; each hit creates a fresh delegate on this instance.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case @"entry_beleidigt_action":
					return new ActionDelegate(entry_beleidigt_action);
				case @"entry_talk1_action":
					return new ActionDelegate(entry_talk1_action);
				case @"entry_talk2_action":
					return new ActionDelegate(entry_talk2_action);
				case @"entry_ex2_action":
					return new ActionDelegate(entry_ex2_action);
				case @"entry_talk3_action":
					return new ActionDelegate(entry_talk3_action);
				case @"entry_talk4_action":
					return new ActionDelegate(entry_talk4_action);
				case @"entry_brieftasche_gefunden_action":
					return new ActionDelegate(entry_brieftasche_gefunden_action);
				case @"entry_off_action":
					return new ActionDelegate(entry_off_action);
				case @"transition_undefined4_action":
					return new ActionDelegate(transition_undefined4_action);
				case @"transition_undefined5_action":
					return new ActionDelegate(transition_undefined5_action);
				case @"transition_undefined6_action":
					return new ActionDelegate(transition_undefined6_action);
				case @"transition_undefined8_action":
					return new ActionDelegate(transition_undefined8_action);
				case @"transition_undefined9_action":
					return new ActionDelegate(transition_undefined9_action);
				default:
					break;
			}
			return null;
		}
		

		/// <summary>
		/// Only transition_undefined4_cond resolves.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case @"transition_undefined4_cond":
					return new ConditionDelegate(transition_undefined4_cond);
				default:
					break;
			}
			return null;
		}

	}
}
