/*
 * Drives a cabin door that is examined, locked and opened, and that leaves conditionally on game
 * state. The entry handlers set mode, sequences, mouse-over texts and the items accepted on the
 * door. transition1 picks a leave sequence from the active topic count of "characters_ermittler".
 * transition8 plays the third examine sequence, guarded by a condition that checks which item the
 * event carries. Both lookups match names exactly and return null otherwise.
 */
namespace Generated.abschnitt_07
{
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a07_unterdeck_kabine_ermittler : LogicBase
	{
		void entry_ex1_action(object eventdata)
		{
			SetInteractionMode("items_a07_unterdeck_kabine_ermittler", "examine");
			SetInteractionSequence("items_a07_unterdeck_kabine_ermittler", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a07_unterdeck_kabine_ermittler", "mouseOverText01");
		}

		void entry_leave1_action(object eventdata)
		{
			SetInteractionMode("items_a07_unterdeck_kabine_ermittler", "leave");
			SetInteractionSequence("items_a07_unterdeck_kabine_ermittler", "leave", "none");
			SetCurrentMouseOverText("items_a07_unterdeck_kabine_ermittler", "mouseOverText02");
		}

		void entry_abgeschlossen_action(object eventdata)
		{
			// Registers two items that the door can be used with, then gives only usedByItem02 a
			// sequence; usedByItem01 receives a mouse-over text but no sequence call here.
			AddItemToInteractionList("items_a07_unterdeck_kabine_ermittler", "usedByItem01");
			AddItemToInteractionList("items_a07_unterdeck_kabine_ermittler", "usedByItem02");
			SetUsedByInteractionSequence("items_a07_unterdeck_kabine_ermittler", "usedByItem02", "usedBySequence02_01");
			// Each text is tied to its item key with a null last argument. The two calls run in
			// the order item02, then item01.
			SetCurrentMouseOverTextConditioned("items_a07_unterdeck_kabine_ermittler", "usedByMo02_01", "usedByItem02", null);
			SetCurrentMouseOverTextConditioned("items_a07_unterdeck_kabine_ermittler", "usedByMo01_01", "usedByItem01", null);
		}

		void entry_ex2_action(object eventdata)
		{
			SetInteractionMode("items_a07_unterdeck_kabine_ermittler", "examine");
			SetInteractionSequence("items_a07_unterdeck_kabine_ermittler", "examine", "examineSequence02");
			SetCurrentMouseOverText("items_a07_unterdeck_kabine_ermittler", "mouseOverText01");
		}

		void entry_ex3_action(object eventdata)
		{
			// Changes only the examine sequence; mode and text stay as the handler that ran before
			// left them.
			SetInteractionSequence("items_a07_unterdeck_kabine_ermittler", "examine", "examineSequence03");
		}

		void entry_geknackt_action(object eventdata)
		{
			// The opened state switches the door to "leave" with leaveSequence03, reusing
			// mouseOverText02 from leave1.
			SetInteractionMode("items_a07_unterdeck_kabine_ermittler", "leave");
			SetInteractionSequence("items_a07_unterdeck_kabine_ermittler", "leave", "leaveSequence03");
			SetCurrentMouseOverText("items_a07_unterdeck_kabine_ermittler", "mouseOverText02");
		}

		void transition_transition1_action(object eventdata)
		{
			// With a count of 0, only leaveSequence02 plays and no message is sent. With a count
			// of 1 or 2, leaveSequence01 plays and "enter_normal" goes to the cabin scene asset.
			if( GetActiveGroupTopicCount("characters_ermittler", "default") >= 1 )
			{
				PlaySequence("items_a07_unterdeck_kabine_ermittler", "leaveSequence01");
				SendToAsset("scenes_a07_kabine_ermittler", "enter_normal", null);
			}
			else
			{
				PlaySequence("items_a07_unterdeck_kabine_ermittler", "leaveSequence02");
			}
		}

		void transition_transition8_action(object eventdata)
		{
			PlaySequence("items_a07_unterdeck_kabine_ermittler", "examineSequence03");
		}

		bool transition_transition8_cond(object eventdata)
		{
			// The event data is cast to string, so a null value yields false, while a non-string
			// object throws InvalidCastException. Only the exact name "items_a07_frachtraum_draht"
			// passes, case included.
			return ((string)eventdata == "items_a07_frachtraum_draht");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch( delegateName )
			{
			case "entry_ex1_action": return new ActionDelegate(entry_ex1_action);
			case "entry_leave1_action": return new ActionDelegate(entry_leave1_action);
			case "entry_abgeschlossen_action": return new ActionDelegate(entry_abgeschlossen_action);
			case "entry_ex2_action": return new ActionDelegate(entry_ex2_action);
			case "entry_ex3_action": return new ActionDelegate(entry_ex3_action);
			case "entry_geknackt_action": return new ActionDelegate(entry_geknackt_action);
			case "transition_transition1_action": return new ActionDelegate(transition_transition1_action);
			case "transition_transition8_action": return new ActionDelegate(transition_transition8_action);

			default: return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch( delegateName )
			{
			// This is the only condition in the class, paired by name with the transition8 action.
			case "transition_transition8_cond": return new ConditionDelegate(transition_transition8_cond);

			default: return null;
			}
		}
	}
}
