/*
 * Collects the state-entry actions, transition actions and one condition of the characters_geiger
 * asset and hands them out by name. A caller looks up a method through GetActionDelegate or
 * GetConditionDelegate using its exact name, then invokes the returned delegate with event data.
 * Each action calls LogicBase methods that name characters_geiger, and so changes interaction
 * mode, sequences, mouse-over text, no-topic sequence, location or visual state. Only two methods
 * read anything: transition_undefined8_cond reads its event data, and
 * transition_undefined14_action reads a property of another asset.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	/// <summary>
	/// Declares no fields, so it adds no state to what LogicBase holds, and every effect here goes
	/// through base-class calls.
	/// </summary>
	[Serializable]
	public class characters_geiger: LogicBase
	{
		/// <summary>
		/// Unlike talk1, talk4, talk5, talk6, talk7a and talk7b, this entry leaves the mouse-over
		/// text unchanged and sets only the mode and the talk sequence.
		/// </summary>
		private void entry_talk2_action(object eventdata)
		{
			SetInteractionMode(
				"characters_geiger", 
				@"talk");
			SetInteractionSequence(
				"characters_geiger", 
				@"talk", 
				@"talkSequence02");
		}
		
		/// <summary>
		/// The mode is set before the talk sequence is chosen. mouseOverText02 is the text used by
		/// every talk entry here except talk2.
		/// </summary>
		private void entry_talk1_action(object eventdata)
		{
			SetInteractionMode(
				"characters_geiger", 
				@"talk");
			SetInteractionSequence(
				"characters_geiger", 
				@"talk", 
				@"talkSequence01");
			SetCurrentMouseOverText(
				"characters_geiger", 
				@"mouseOverText02");
		}
		
		/// <summary>
		/// This is the only entry in the class that calls SetVisualState, passing sitzenIdle.
		/// Examine mode is paired with mouseOverText01 here, as it is in ex4 and am_fenster.
		/// </summary>
		private void entry_ex1_action(object eventdata)
		{
			SetInteractionMode(
				"characters_geiger", 
				@"examine");
			SetInteractionSequence(
				"characters_geiger", 
				@"examine", 
				@"examineSequence01");
			SetCurrentMouseOverText(
				"characters_geiger", 
				@"mouseOverText01");
			SetVisualState(
				"characters_geiger", 
				@"sitzenIdle");
		}
		
		/// <summary>
		/// Sets only the no-topic sequence, so the mode, sequences and text keep whatever an
		/// earlier entry set.
		/// </summary>
		private void entry_no_talk1_action(object eventdata)
		{
			SetNoTopicSequence(
				"characters_geiger", 
				@"talkSequence03");
		}
		
		/// <summary>
		/// Same shape as entry_no_talk1_action, but picks talkSequence04.
		/// </summary>
		private void entry_no_talk2_action(object eventdata)
		{
			SetNoTopicSequence(
				"characters_geiger", 
				@"talkSequence04");
		}
		
		/// <summary>
		/// Passes the literal none as the no-topic sequence and writes false to the property normal
		/// of characters_geiger.
		/// </summary>
		private void entry_verärgert_action(object eventdata)
		{
			SetNoTopicSequence(
				"characters_geiger", 
				@"none");
			SetProperty(
				"characters_geiger", 
				@"normal", 
				false);
		}
		
		private void entry_talk4_action(object eventdata)
		{
			SetInteractionMode(
				"characters_geiger", 
				@"talk");
			SetInteractionSequence(
				"characters_geiger", 
				@"talk", 
				@"talkSequence05");
			SetCurrentMouseOverText(
				"characters_geiger", 
				@"mouseOverText02");
		}
		
		private void entry_talk5_action(object eventdata)
		{
			SetInteractionMode(
				"characters_geiger", 
				@"talk");
			SetInteractionSequence(
				"characters_geiger", 
				@"talk", 
				@"talkSequence06");
			SetCurrentMouseOverText(
				"characters_geiger", 
				@"mouseOverText02");
		}
		
		/// <summary>
		/// Passes none as the talk sequence while switching to talk mode, and in the same step
		/// selects examineSequence03 for examine.
		/// </summary>
		private void entry_talk6_action(object eventdata)
		{
			SetInteractionMode(
				"characters_geiger", 
				@"talk");
			SetInteractionSequence(
				"characters_geiger", 
				@"talk", 
				@"none");
			SetInteractionSequence(
				"characters_geiger", 
				@"examine", 
				@"examineSequence03");
			SetCurrentMouseOverText(
				"characters_geiger", 
				@"mouseOverText02");
		}
		
		private void entry_talk7a_action(object eventdata)
		{
			SetInteractionMode(
				"characters_geiger", 
				@"talk");
			SetInteractionSequence(
				"characters_geiger", 
				@"talk", 
				@"talkSequence08");
			SetCurrentMouseOverText(
				"characters_geiger", 
				@"mouseOverText02");
		}
		
		private void entry_talk7b_action(object eventdata)
		{
			SetInteractionMode(
				"characters_geiger", 
				@"talk");
			SetInteractionSequence(
				"characters_geiger", 
				@"talk", 
				@"talkSequence09");
			SetCurrentMouseOverText(
				"characters_geiger", 
				@"mouseOverText02");
		}
		
		/// <summary>
		/// Same calls as entry_ex1_action except that SetVisualState is not called, and the examine
		/// sequence is examineSequence04.
		/// </summary>
		private void entry_ex4_action(object eventdata)
		{
			SetInteractionMode(
				"characters_geiger", 
				@"examine");
			SetInteractionSequence(
				"characters_geiger", 
				@"examine", 
				@"examineSequence04");
			SetCurrentMouseOverText(
				"characters_geiger", 
				@"mouseOverText01");
		}
		
		/// <summary>
		/// Changes only the examine sequence and leaves the mode as it was.
		/// </summary>
		private void entry_ex6_action(object eventdata)
		{
			SetInteractionSequence(
				"characters_geiger", 
				@"examine", 
				@"examineSequence06");
		}
		
		/// <summary>
		/// Passes none as the interaction mode; sequences and texts set earlier are not reset here.
		/// </summary>
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode(
				"characters_geiger", 
				@"none");
		}
		
		private void entry_am_fenster_action(object eventdata)
		{
			SetInteractionMode(
				"characters_geiger", 
				@"examine");
			SetInteractionSequence(
				"characters_geiger", 
				@"examine", 
				@"examineSequence07");
			SetCurrentMouseOverText(
				"characters_geiger", 
				@"mouseOverText01");
		}
		
		/// <summary>
		/// Names brieftasche as the default dialog group for this asset.
		/// </summary>
		private void transition_undefined9_action(object eventdata)
		{
			SetDefaultDialogGroup(
				"characters_geiger", 
				@"brieftasche");
		}
		
		/// <summary>
		/// transition_undefined_action and transition_undefined1_action have identical bodies. Both
		/// ignore the event data and call StartDialog.
		/// </summary>
		private void transition_undefined_action(object eventdata)
		{
			StartDialog(
				"characters_geiger");
		}
		
		private void transition_undefined1_action(object eventdata)
		{
			StartDialog(
				"characters_geiger");
		}
		
		/// <summary>
		/// Moves the character to pos02. transition_undefined24_action and
		/// transition_undefined25_action both move it back to pos01.
		/// </summary>
		private void transition_undefined20_action(object eventdata)
		{
			SetLocation(
				"characters_geiger", 
				@"pos02");
		}
		
		/// <summary>
		/// Reads the use_count of items_a01_grossraumwagon_fenster as a float, and the test is
		/// strictly greater than 2. A count of 3 enqueues talkSequence07, while 2, 1 or 0 enqueue
		/// talkSequence10. Each branch is a single unbraced statement, so adding a second statement
		/// to a branch needs braces.
		/// </summary>
		private void transition_undefined14_action(object eventdata)
		{
			if(GetProperty<float>("items_a01_grossraumwagon_fenster", @"use_count") > 
				2)
			EnqueueSequence(
				"characters_geiger", 
				@"talkSequence07");
			else
			EnqueueSequence(
				"characters_geiger", 
				@"talkSequence10");
		}
		
		private void transition_undefined24_action(object eventdata)
		{
			SetLocation(
				"characters_geiger", 
				@"pos01");
		}
		
		private void transition_undefined25_action(object eventdata)
		{
			SetLocation(
				"characters_geiger", 
				@"pos01");
		}
		
		/// <summary>
		/// Unboxes eventdata as float, so the event must carry a boxed float: 3f gives true and 2f
		/// gives false. A boxed int or double throws InvalidCastException, and null throws
		/// NullReferenceException.
		/// </summary>
		private bool transition_undefined8_cond(object eventdata)
		{
			return (float)eventdata > 2;
		}

		/// <summary>
		/// Matches names exactly and case-sensitively, so entry_verärgert_action needs its umlaut.
		/// Each hit builds a new delegate bound to this instance. Any other name, including null,
		/// falls to default and returns null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case @"entry_talk2_action":
					return new ActionDelegate(entry_talk2_action);
				case @"entry_talk1_action":
					return new ActionDelegate(entry_talk1_action);
				case @"entry_ex1_action":
					return new ActionDelegate(entry_ex1_action);
				case @"entry_no_talk1_action":
					return new ActionDelegate(entry_no_talk1_action);
				case @"entry_no_talk2_action":
					return new ActionDelegate(entry_no_talk2_action);
				case @"entry_verärgert_action":
					return new ActionDelegate(entry_verärgert_action);
				case @"entry_talk4_action":
					return new ActionDelegate(entry_talk4_action);
				case @"entry_talk5_action":
					return new ActionDelegate(entry_talk5_action);
				case @"entry_talk6_action":
					return new ActionDelegate(entry_talk6_action);
				case @"entry_talk7a_action":
					return new ActionDelegate(entry_talk7a_action);
				case @"entry_talk7b_action":
					return new ActionDelegate(entry_talk7b_action);
				case @"entry_ex4_action":
					return new ActionDelegate(entry_ex4_action);
				case @"entry_ex6_action":
					return new ActionDelegate(entry_ex6_action);
				case @"entry_off_action":
					return new ActionDelegate(entry_off_action);
				case @"entry_am_fenster_action":
					return new ActionDelegate(entry_am_fenster_action);
				case @"transition_undefined9_action":
					return new ActionDelegate(transition_undefined9_action);
				case @"transition_undefined_action":
					return new ActionDelegate(transition_undefined_action);
				case @"transition_undefined1_action":
					return new ActionDelegate(transition_undefined1_action);
				case @"transition_undefined20_action":
					return new ActionDelegate(transition_undefined20_action);
				case @"transition_undefined14_action":
					return new ActionDelegate(transition_undefined14_action);
				case @"transition_undefined24_action":
					return new ActionDelegate(transition_undefined24_action);
				case @"transition_undefined25_action":
					return new ActionDelegate(transition_undefined25_action);
				default:
					break;
			}
			return null;
		}
		

		/// <summary>
		/// Only transition_undefined8_cond resolves; every other name gives null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case @"transition_undefined8_cond":
					return new ConditionDelegate(transition_undefined8_cond);
				default:
					break;
			}
			return null;
		}

	}
}
