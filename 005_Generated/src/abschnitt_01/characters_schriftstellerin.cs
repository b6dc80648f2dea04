/*
 * Holds the characters_schriftstellerin asset's entry and transition actions and two conditions,
 * each resolved by exact name. entry_ex1_action puts usedByItem01 on the interaction list together
 * with its used-by sequence and conditioned text. entry_buch_signiert_action removes that item
 * again and restores the same talk setup as entry_talk1_action. Both conditions accept only the
 * event value items_a01_grossraumwagon_krimi.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[Serializable]
	public class characters_schriftstellerin: LogicBase
	{
		/// <summary>
		/// Registers usedByItem01 before the used-by sequence and the conditioned text that name
		/// it. noTalk01 is set here already, in examine mode.
		/// </summary>
		private void entry_ex1_action(object eventdata)
		{
			SetInteractionMode(
				"characters_schriftstellerin", 
				@"examine");
			SetInteractionSequence(
				"characters_schriftstellerin", 
				@"examine", 
				@"examineSequence01");
			SetCurrentMouseOverText(
				"characters_schriftstellerin", 
				@"mouseOverText01");
			SetNoTopicSequence(
				"characters_schriftstellerin", 
				@"noTalk01");
			AddItemToInteractionList(
				"characters_schriftstellerin", 
				@"usedByItem01");
			SetUsedByInteractionSequence(
				"characters_schriftstellerin", 
				@"usedByItem01", 
				@"usedBySequence01_01");
			SetCurrentMouseOverTextConditioned(
				"characters_schriftstellerin", 
				@"usedByMo01_01", 
				@"usedByItem01", 
				null);
		}
		
		private void entry_talk1_action(object eventdata)
		{
			SetInteractionMode(
				"characters_schriftstellerin", 
				@"talk");
			SetInteractionSequence(
				"characters_schriftstellerin", 
				@"talk", 
				@"talkSequence01");
			SetCurrentMouseOverText(
				"characters_schriftstellerin", 
				@"mouseOverText02");
			SetNoTopicSequence(
				"characters_schriftstellerin", 
				@"noTalk01");
		}
		
		/// <summary>
		/// Removes usedByItem01 first, then repeats the four calls of entry_talk1_action. After
		/// this entry the item is off the list and the talk setup matches talk1.
		/// </summary>
		private void entry_buch_signiert_action(object eventdata)
		{
			RemoveItemFromInteractionList(
				"characters_schriftstellerin", 
				@"usedByItem01");
			SetInteractionMode(
				"characters_schriftstellerin", 
				@"talk");
			SetInteractionSequence(
				"characters_schriftstellerin", 
				@"talk", 
				@"talkSequence01");
			SetCurrentMouseOverText(
				"characters_schriftstellerin", 
				@"mouseOverText02");
			SetNoTopicSequence(
				"characters_schriftstellerin", 
				@"noTalk01");
		}
		
		/// <summary>
		/// Changes only the mode and the talk sequence; the mouse-over text and no-topic sequence
		/// stay as the prior entry set them.
		/// </summary>
		private void entry_talk2_action(object eventdata)
		{
			SetInteractionMode(
				"characters_schriftstellerin", 
				@"talk");
			SetInteractionSequence(
				"characters_schriftstellerin", 
				@"talk", 
				@"talkSequence02");
		}
		
		/// <summary>
		/// Same body as transition_undefined3_action; both ignore the event data.
		/// </summary>
		private void transition_undefined2_action(object eventdata)
		{
			StartDialog(
				"characters_schriftstellerin");
		}
		
		private void transition_undefined3_action(object eventdata)
		{
			StartDialog(
				"characters_schriftstellerin");
		}
		
		/// <summary>
		/// A null eventdata gives false, and a non-string throws InvalidCastException. Only the
		/// exact, case-sensitive name items_a01_grossraumwagon_krimi gives true.
		/// transition_undefined6_cond runs the same test.
		/// </summary>
		private bool transition_undefined7_cond(object eventdata)
		{
			return (string)eventdata == @"items_a01_grossraumwagon_krimi";
		}
		
		private bool transition_undefined6_cond(object eventdata)
		{
			return (string)eventdata == @"items_a01_grossraumwagon_krimi";
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case @"entry_ex1_action":
					return new ActionDelegate(entry_ex1_action);
				case @"entry_talk1_action":
					return new ActionDelegate(entry_talk1_action);
				case @"entry_buch_signiert_action":
					return new ActionDelegate(entry_buch_signiert_action);
				case @"entry_talk2_action":
					return new ActionDelegate(entry_talk2_action);
				case @"transition_undefined2_action":
					return new ActionDelegate(transition_undefined2_action);
				case @"transition_undefined3_action":
					return new ActionDelegate(transition_undefined3_action);
				default:
					break;
			}
			return null;
		}
		

		/// <summary>
		/// Both condition names resolve; anything else returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case @"transition_undefined7_cond":
					return new ConditionDelegate(transition_undefined7_cond);
				case @"transition_undefined6_cond":
					return new ConditionDelegate(transition_undefined6_cond);
				default:
					break;
			}
			return null;
		}

	}
}
