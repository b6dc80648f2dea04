/*
 * Controls a door whose leave sequence advances through four steps. leave1 sets mode, the first
 * sequence and the text, and leave2 to leave4 only swap the sequence. leave4 also registers a
 * usable item with its own text. One transition sends "activate" to the window object, and another
 * plays leaveSequence04. No conditions exist, so GetConditionDelegate always returns null.
 */
namespace Generated.abschnitt_07
{
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a07_unterdeck_krankenstation_tuer : LogicBase
	{
		void entry_leave1_action(object eventdata)
		{
			SetInteractionMode("items_a07_unterdeck_krankenstation_tuer", "leave");
			SetInteractionSequence("items_a07_unterdeck_krankenstation_tuer", "leave", "leaveSequence01");
			SetCurrentMouseOverText("items_a07_unterdeck_krankenstation_tuer", "mouseOverText01");
		}

		void entry_leave2_action(object eventdata)
		{
			// leave2 and leave3 set only the sequence and depend on leave1 for the mode and text.
			SetInteractionSequence("items_a07_unterdeck_krankenstation_tuer", "leave", "leaveSequence02");
		}

		void entry_leave3_action(object eventdata)
		{
			SetInteractionSequence("items_a07_unterdeck_krankenstation_tuer", "leave", "leaveSequence03");
		}

		void entry_leave4_action(object eventdata)
		{
			SetInteractionSequence("items_a07_unterdeck_krankenstation_tuer", "leave", "leaveSequence04");
			// The item is added to the interaction list before its conditioned text is set, so the
			// text refers to an item key already registered.
			AddItemToInteractionList("items_a07_unterdeck_krankenstation_tuer", "usedByItem01");
			SetCurrentMouseOverTextConditioned("items_a07_unterdeck_krankenstation_tuer", "usedByMo01_01", "usedByItem01", null);
			// The same key, usedByMo01_01, is set both as the item-conditioned text and as the
			// current text.
			SetCurrentMouseOverText("items_a07_unterdeck_krankenstation_tuer", "usedByMo01_01");
		}

		void transition_transition_action(object eventdata)
		{
			// Sends "activate" with a null payload to the window object, which is handled by its
			// own class.
			SendToAsset("items_a07_unterdeck_krankenstation_fenster", "activate", null);
		}

		void transition_transition5_action(object eventdata)
		{
			// Plays leaveSequence04 directly, the same sequence that entry_leave4 registers for
			// "leave".
			PlaySequence("items_a07_unterdeck_krankenstation_tuer", "leaveSequence04");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch( delegateName )
			{
			case "entry_leave1_action": return new ActionDelegate(entry_leave1_action);
			case "entry_leave2_action": return new ActionDelegate(entry_leave2_action);
			case "entry_leave3_action": return new ActionDelegate(entry_leave3_action);
			case "entry_leave4_action": return new ActionDelegate(entry_leave4_action);
			case "transition_transition_action": return new ActionDelegate(transition_transition_action);
			case "transition_transition5_action": return new ActionDelegate(transition_transition5_action);

			default: return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch( delegateName )
			{

			default: return null;
			}
		}
	}
}
