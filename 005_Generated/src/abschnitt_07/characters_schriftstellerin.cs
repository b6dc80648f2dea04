/*
 * Configures the characters_schriftstellerin asset. Entry handlers set the no-topic sequence, or
 * the examine or talk mode with its sequence and mouse-over text. Two transitions either start its
 * dialog or place it at pos01 in the "sitzt" visual state. Handlers are looked up by exact method
 * name through GetActionDelegate, which returns null for any other name and has no conditions to
 * offer.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class characters_schriftstellerin: LogicBase
	{


		private void entry_State1_action(object eventdata)
		{
			SetNoTopicSequence("characters_schriftstellerin", "noTalk01");
		}

		private void entry_ex1_action(object eventdata)
		{
			SetInteractionMode("characters_schriftstellerin", "examine");
			SetInteractionSequence("characters_schriftstellerin", "examine", "examineSequence01");
			SetCurrentMouseOverText("characters_schriftstellerin", "mouseOverText01");
		}

		private void entry_talk1_action(object eventdata)
		{
			SetInteractionMode("characters_schriftstellerin", "talk");
			SetInteractionSequence("characters_schriftstellerin", "talk", "talkSequence01");
			SetCurrentMouseOverText("characters_schriftstellerin", "mouseOverText02");
		}

		private void entry_talk2_action(object eventdata)
		{
			// Only the talk sequence is swapped to talkSequence02; mode and mouse-over text stay
			// as entry_talk1_action or an earlier handler left them.
			SetInteractionSequence("characters_schriftstellerin", "talk", "talkSequence02");
		}




		private void transition_transition5_action(object eventdata)
		{
			// Starts the dialog directly; no handler in this class forwards a message to an asset
			// named by a "dialoge" parameter.
			StartDialog("characters_schriftstellerin");
		}

		private void transition_transition6_action(object eventdata)
		{
			SetLocation("characters_schriftstellerin", "pos01");
			SetVisualState("characters_schriftstellerin", "sitzt");
		}






		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "entry_State1_action": return entry_State1_action;
			case "entry_ex1_action": return entry_ex1_action;
			case "entry_talk1_action": return entry_talk1_action;
			case "entry_talk2_action": return entry_talk2_action;
			case "transition_transition5_action": return transition_transition5_action;
			case "transition_transition6_action": return transition_transition6_action;
			}

			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}


	}

}
