/*
 * Supplies name-resolved actions for the characters_pflegerin asset and no conditions.
 * entry_first_action sets examine mode. entry_talk1_action switches to talk and registers item01
 * with its used-by sequence and conditioned text. The transitions forward event data, start a
 * dialog, or send kill to a fixed topic asset.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[Serializable]
	public class characters_pflegerin: LogicBase
	{
		private void entry_first_action(object eventdata)
		{
			SetInteractionMode(
				"characters_pflegerin", 
				@"examine");
			SetInteractionSequence(
				"characters_pflegerin", 
				@"examine", 
				@"examineSequence01");
			SetCurrentMouseOverText(
				"characters_pflegerin", 
				@"mouseOverText01");
			SetNoTopicSequence(
				"characters_pflegerin", 
				@"noTalk01");
		}
		
		/// <summary>
		/// Adds item01 to the interaction list before SetUsedByInteractionSequence and
		/// SetCurrentMouseOverTextConditioned refer to it by the same key.
		/// </summary>
		private void entry_talk1_action(object eventdata)
		{
			SetInteractionMode(
				"characters_pflegerin", 
				@"talk");
			SetInteractionSequence(
				"characters_pflegerin", 
				@"talk", 
				@"talkSequence01");
			SetCurrentMouseOverText(
				"characters_pflegerin", 
				@"mouseOverText02");
			AddItemToInteractionList(
				"characters_pflegerin", 
				@"item01");
			SetUsedByInteractionSequence(
				"characters_pflegerin", 
				@"item01", 
				@"seq01");
			SetCurrentMouseOverTextConditioned(
				"characters_pflegerin", 
				@"mouseOverText03", 
				@"item01", 
				null);
		}
		
		/// <summary>
		/// Passes eventdata on unchanged, as the payload of a tender message to the asset named by
		/// the knowledge parameter, which is read on each call.
		/// </summary>
		private void transition_undefined_action(object eventdata)
		{
			SendToAsset(
				GetParam(
					"characters_pflegerin", 
					@"knowledge"), 
				@"tender", 
				eventdata);
		}
		
		private void transition_undefined2_action(object eventdata)
		{
			StartDialog(
				"characters_pflegerin");
		}
		
		/// <summary>
		/// Sends kill with null data to a fixed asset name, unlike transition_undefined_action,
		/// which reads its target from a parameter.
		/// </summary>
		private void transition_undefined3_action(object eventdata)
		{
			SendToAsset(
				@"topics_pflegerin_top_a01_pflegerin_haarnadel_zurueck", 
				@"kill", 
				null);
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case @"entry_first_action":
					return new ActionDelegate(entry_first_action);
				case @"entry_talk1_action":
					return new ActionDelegate(entry_talk1_action);
				case @"transition_undefined_action":
					return new ActionDelegate(transition_undefined_action);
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
		/// The switch has no cases, so every name returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					break;
			}
			return null;
		}

	}
}
