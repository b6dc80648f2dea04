/*
 * Drives the characters_pflegerin asset. Entry handlers configure interaction mode, sequences,
 * mouse-over text and an item interaction. Transition handlers forward a message, start a dialog,
 * queue talk sequences, set the "gesprochen" flag or move the asset. Each handler is fetched by
 * its exact method name through GetActionDelegate and reads nothing from eventdata. The
 * "gesprochen" flag is only set true here, from two different transitions, so its being true means
 * at least one of them has run.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class characters_pflegerin: LogicBase
	{


		private void entry_State1_action(object eventdata)
		{
			SetNoTopicSequence("characters_pflegerin", "noTalk01");
			// usedByItem01 is added to the interaction list first. The next two calls refer to
			// that same id to attach its sequence and its conditioned mouse-over text.
			AddItemToInteractionList("characters_pflegerin", "usedByItem01");
			SetUsedByInteractionSequence("characters_pflegerin", "usedByItem01", "usedBySequence01_01");
			SetCurrentMouseOverTextConditioned("characters_pflegerin", "usedByMo01_01","usedByItem01",null);
		}

		private void entry_ex1_action(object eventdata)
		{
			SetInteractionMode("characters_pflegerin", "examine");
			SetInteractionSequence("characters_pflegerin", "examine", "examineSequence01");
			SetCurrentMouseOverText("characters_pflegerin", "mouseOverText01");
		}

		private void entry_talk1_action(object eventdata)
		{
			SetInteractionMode("characters_pflegerin", "talk");
			// The literal "none" is passed as the sequence id here and in entry_talk2_action, in
			// place of a talkSequence id.
			SetInteractionSequence("characters_pflegerin", "talk", "none");
			SetCurrentMouseOverText("characters_pflegerin", "mouseOverText03");
		}

		private void entry_talk2_action(object eventdata)
		{
			SetInteractionSequence("characters_pflegerin", "talk", "none");
		}

		private void entry_talk3_action(object eventdata)
		{
			SetInteractionSequence("characters_pflegerin", "talk", "talkSequence03");
			SetCurrentMouseOverText("characters_pflegerin", "mouseOverText04");
		}

		private void entry_ex2_action(object eventdata)
		{
			SetInteractionMode("characters_pflegerin", "examine");
			SetInteractionSequence("characters_pflegerin", "examine", "examineSequence02");
			SetCurrentMouseOverText("characters_pflegerin", "mouseOverText02");
		}

		private void entry_State_2_action(object eventdata)
		{
			SetInteractionMode("characters_pflegerin", "talk");
			SetInteractionSequence("characters_pflegerin", "talk", "talkSequence04");
			// Uses the same mouse-over text as entry_talk3_action, but this handler also sets the
			// mode to talk and picks talkSequence04.
			SetCurrentMouseOverText("characters_pflegerin", "mouseOverText04");
		}




		private void transition_transition8_action(object eventdata)
		{
			SendToAsset(GetParam("characters_pflegerin", "dialoge"), "talk");
		}

		private void transition_transition9_action(object eventdata)
		{
			StartDialog("characters_pflegerin");
		}

		private void transition_transition3_action(object eventdata)
		{
			// Queues talkSequence01 and then sets gesprochen. By contrast, transition6 sets the
			// same flag without queuing anything, and transition5 queues talkSequence02 without
			// setting it.
			EnqueueSequence("characters_pflegerin", "talkSequence01");
			SetProperty("characters_pflegerin", "gesprochen", true);
		}

		private void transition_transition5_action(object eventdata)
		{
			EnqueueSequence("characters_pflegerin", "talkSequence02");
		}

		private void transition_transition6_action(object eventdata)
		{
			SetProperty("characters_pflegerin", "gesprochen", true);
		}

		private void transition_transition10_action(object eventdata)
		{
			SetLocation("characters_pflegerin", "pos01");
			SetVisualState("characters_pflegerin", "anReling");
		}






		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			// Thirteen names map to thirteen handlers, and any other string returns null.
			switch (delegateName)
			{
			case "entry_State1_action": return entry_State1_action;
			case "entry_ex1_action": return entry_ex1_action;
			case "entry_talk1_action": return entry_talk1_action;
			case "entry_talk2_action": return entry_talk2_action;
			case "entry_talk3_action": return entry_talk3_action;
			case "entry_ex2_action": return entry_ex2_action;
			case "entry_State_2_action": return entry_State_2_action;
			case "transition_transition8_action": return transition_transition8_action;
			case "transition_transition9_action": return transition_transition9_action;
			case "transition_transition3_action": return transition_transition3_action;
			case "transition_transition5_action": return transition_transition5_action;
			case "transition_transition6_action": return transition_transition6_action;
			case "transition_transition10_action": return transition_transition10_action;
			}

			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}


	}

}
