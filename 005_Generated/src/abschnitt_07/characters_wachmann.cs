/*
 * Controls the characters_wachmann asset across several situations. Entry handlers move it and
 * swap its default dialog group between ausgeschlafen, treppensaal, vorderdeck, essen and
 * frachtraum. They also set interaction mode, sequences, mouse-over text, no-topic sequence and an
 * item interaction. Transition handlers forward a "talk" message, start the dialog, change
 * location or visual state, or pick one of two talk sequences from another asset's SpokenCount.
 * Every handler is fetched by exact method name from GetActionDelegate and ignores eventdata.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class characters_wachmann: LogicBase
	{


		private void entry_treppensaal_action(object eventdata)
		{
			// Only the location is set here and the visual state is left alone, unlike
			// transition3, which pairs pos02 with amSchlafen.
			SetLocation("characters_wachmann", "pos01");
		}

		private void entry_ausgeschlafen_action(object eventdata)
		{
			SetDefaultDialogGroup("characters_wachmann", "ausgeschlafen");
		}

		private void entry_treppensaal_normal_action(object eventdata)
		{
			SetDefaultDialogGroup("characters_wachmann", "treppensaal");
		}

		private void entry_vorderdeck_action(object eventdata)
		{
			SetDefaultDialogGroup("characters_wachmann", "vorderdeck");
			SetInteractionMode("characters_wachmann", "talk");
			// The examine sequence is set while the active mode becomes talk; the mode and the
			// sequence slot are named separately.
			SetInteractionSequence("characters_wachmann", "examine", "examineSequence01");
			SetCurrentMouseOverText("characters_wachmann", "mouseOverText01");
			SetNoTopicSequence("characters_wachmann", "noTalk01");
		}

		private void entry_ermittler_in_kabine_action(object eventdata)
		{
			// The item is added before its sequence and conditioned mouse-over text are bound to
			// the same usedByItem01 id.
			AddItemToInteractionList("characters_wachmann", "usedByItem01");
			SetUsedByInteractionSequence("characters_wachmann", "usedByItem01", "usedBySequence01_01");
			SetCurrentMouseOverTextConditioned("characters_wachmann", "usedByMo01_01","usedByItem01",null);
			SetNoTopicSequence("characters_wachmann", "noTalk01");
		}

		private void entry_talk2_action(object eventdata)
		{
			SetInteractionSequence("characters_wachmann", "talk", "talkSequence02");
		}

		private void entry_talk1_action(object eventdata)
		{
			SetInteractionMode("characters_wachmann", "talk");
			SetInteractionSequence("characters_wachmann", "talk", "talkSequence01");
			SetCurrentMouseOverText("characters_wachmann", "mouseOverText02");
		}

		private void entry_ex1_action(object eventdata)
		{
			SetInteractionMode("characters_wachmann", "examine");
			SetInteractionSequence("characters_wachmann", "examine", "examineSequence01");
			SetCurrentMouseOverText("characters_wachmann", "mouseOverText01");
		}

		private void entry_ermittler_kabine_verlassen_action(object eventdata)
		{
			SetNoTopicSequence("characters_wachmann", "none");
			SetDefaultDialogGroup("characters_wachmann", "essen");
		}

		private void entry_talk4_action(object eventdata)
		{
			SetInteractionMode("characters_wachmann", "talk");
			// Mode and sequence change, but no mouse-over text is set, so the text from an earlier
			// handler stays.
			SetInteractionSequence("characters_wachmann", "talk", "talkSequence04");
		}

		private void entry_talk5_action(object eventdata)
		{
			SetInteractionSequence("characters_wachmann", "talk", "none");
		}

		private void entry_ex2_action(object eventdata)
		{
			SetInteractionMode("characters_wachmann", "examine");
			SetInteractionSequence("characters_wachmann", "examine", "examineSequence02");
			// entry_ex1, ex2 and ex3 all show mouseOverText01 and differ only in the examine
			// sequence they set.
			SetCurrentMouseOverText("characters_wachmann", "mouseOverText01");
		}

		private void entry_frachtraum_action(object eventdata)
		{
			SetDefaultDialogGroup("characters_wachmann", "frachtraum");
			// A talk sequence id, talkSequence07, serves as the no-topic sequence here, where
			// other handlers use noTalk01 or none.
			SetNoTopicSequence("characters_wachmann", "talkSequence07");
		}

		private void entry_ex3_action(object eventdata)
		{
			SetInteractionMode("characters_wachmann", "examine");
			SetInteractionSequence("characters_wachmann", "examine", "examineSequence03");
			SetCurrentMouseOverText("characters_wachmann", "mouseOverText01");
		}

		private void entry_talk6_action(object eventdata)
		{
			SetInteractionMode("characters_wachmann", "talk");
			SetInteractionSequence("characters_wachmann", "talk", "talkSequence06");
			SetCurrentMouseOverText("characters_wachmann", "mouseOverText02");
		}




		private void transition_transition20_action(object eventdata)
		{
			SendToAsset(GetParam("characters_wachmann", "dialoge"), "talk");
		}

		private void transition_transition21_action(object eventdata)
		{
			StartDialog("characters_wachmann");
		}

		private void transition_transition3_action(object eventdata)
		{
			SetLocation("characters_wachmann", "pos02");
			SetVisualState("characters_wachmann", "amSchlafen");
		}

		private void transition_transition14_action(object eventdata)
		{
			SetVisualState("characters_wachmann", "stuhlSitzen");
		}

		private void transition_undefined1_action(object eventdata)
		{
			// SpokenCount is read as a float from the topics_wachmann_top_a07_wachmann_essen
			// asset, once for each test. A count of 0 plays talkSequence08, and 1 or more (for
			// example 2) plays talkSequence05. A value strictly between 0 and 1, or below 0,
			// matches neither branch and plays nothing.
			if (GetProperty<float>("topics_wachmann_top_a07_wachmann_essen", "SpokenCount") >= 1)
			{
				PlaySequence("characters_wachmann", "talkSequence05");
			}
			else if (GetProperty<float>("topics_wachmann_top_a07_wachmann_essen", "SpokenCount") == 0)
			{
				PlaySequence("characters_wachmann", "talkSequence08");
			}
		}






		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			// Twenty names are matched exactly; any other string, including a misspelled handler
			// name, gives null.
			switch (delegateName)
			{
			case "entry_treppensaal_action": return entry_treppensaal_action;
			case "entry_ausgeschlafen_action": return entry_ausgeschlafen_action;
			case "entry_treppensaal_normal_action": return entry_treppensaal_normal_action;
			case "entry_vorderdeck_action": return entry_vorderdeck_action;
			case "entry_ermittler_in_kabine_action": return entry_ermittler_in_kabine_action;
			case "entry_talk2_action": return entry_talk2_action;
			case "entry_talk1_action": return entry_talk1_action;
			case "entry_ex1_action": return entry_ex1_action;
			case "entry_ermittler_kabine_verlassen_action": return entry_ermittler_kabine_verlassen_action;
			case "entry_talk4_action": return entry_talk4_action;
			case "entry_talk5_action": return entry_talk5_action;
			case "entry_ex2_action": return entry_ex2_action;
			case "entry_frachtraum_action": return entry_frachtraum_action;
			case "entry_ex3_action": return entry_ex3_action;
			case "entry_talk6_action": return entry_talk6_action;
			case "transition_transition20_action": return transition_transition20_action;
			case "transition_transition21_action": return transition_transition21_action;
			case "transition_transition3_action": return transition_transition3_action;
			case "transition_transition14_action": return transition_transition14_action;
			case "transition_undefined1_action": return transition_undefined1_action;
			}

			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}


	}

}
