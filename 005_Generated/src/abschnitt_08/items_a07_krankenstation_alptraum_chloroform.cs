/*
 * Drives the chloroform item through entry states and esSoll-guarded transitions. off disables the
 * item. unexamined offers examine. 1a and take3 switch it to take with different take sequences,
 * and take3 also sends use to characters_arzt. 1b only swaps the take sequence. Three transitions
 * proceed only when the esSoll value they receive is true, and transition5 aborts a sequence.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_08
{
	[System.Serializable]
	public class items_a07_krankenstation_alptraum_chloroform : GalsaNia.CSharpDataBinding.LogicBase
	{
		// transition { event="entry" target="items_a07_krankenstation_alptraum_chloroform" action="off" }
		private void entry_off_action(object eventdata)
		{
			{
				base.SetInteractionMode("items_a07_krankenstation_alptraum_chloroform", "none");
			}
		}
		// transition { event="entry" target="items_a07_krankenstation_alptraum_chloroform" action="1a" }
		private void entry_1a_action(object eventdata)
		{
			{
				base.SetInteractionMode("items_a07_krankenstation_alptraum_chloroform", "take");
				base.SetInteractionSequence("items_a07_krankenstation_alptraum_chloroform", "take", "takeSequence01");
				base.SetCurrentMouseOverText("items_a07_krankenstation_alptraum_chloroform", "mouseOverText02");
			}
		}
		// transition { event="entry" target="items_a07_krankenstation_alptraum_chloroform" action="1b" }
		private void entry_1b_action(object eventdata)
		{
			{
				// 1b changes only the take sequence; the mode and mouse-over text stay as an
				// earlier entry action left them.
				base.SetInteractionSequence("items_a07_krankenstation_alptraum_chloroform", "take", "takeSequence02");
			}
		}
		// transition { event="entry" target="items_a07_krankenstation_alptraum_chloroform" action="take3" }
		private void entry_take3_action(object eventdata)
		{
			{
				base.SetInteractionMode("items_a07_krankenstation_alptraum_chloroform", "take");
				base.SetInteractionSequence("items_a07_krankenstation_alptraum_chloroform", "take", "takeSequence03");
				// The use message goes to characters_arzt as soon as take3 is entered, not when
				// the item is actually taken.
				base.SendToAsset("characters_arzt", "use", null);
			}
		}
		// transition { event="entry" target="items_a07_krankenstation_alptraum_chloroform" action="unexamined" }
		private void entry_unexamined_action(object eventdata)
		{
			{
				base.SetInteractionMode("items_a07_krankenstation_alptraum_chloroform", "examine");
				base.SetInteractionSequence("items_a07_krankenstation_alptraum_chloroform", "examine", "examineSequence01");
				base.SetCurrentMouseOverText("items_a07_krankenstation_alptraum_chloroform", "mouseOverText01");
			}
		}
		// transition { event="transition" target="items_a07_krankenstation_alptraum_chloroform" action="transition5" }
		private void transition_transition5_action(object eventdata)
		{
			{
				// This is the only step of transition5 and it changes no mode, sequence or text on
				// this item.
				base.AbortSequence(1);
			}
		}
		// transition { cond_received="items_a07_krankenstation_alptraum_chloroform/esSoll" match="true" event="transition" target="items_a07_krankenstation_alptraum_chloroform" action="transition1" }
		private bool transition_transition1_cond(object eventdata)
		{
			// eventdata is the received esSoll value, returned as the guard result, so the
			// transition proceeds only when it is true. A null payload makes the unboxing cast
			// throw NullReferenceException, and a payload of any type other than bool throws
			// InvalidCastException.
			return (bool) eventdata;
		}
		// transition { cond_received="items_a07_krankenstation_alptraum_chloroform/esSoll" match="true" event="transition" target="items_a07_krankenstation_alptraum_chloroform" action="transition3" }
		private bool transition_transition3_cond(object eventdata)
		{
			// Same guard as transition1, kept under its own name because each transition looks up
			// its delegate separately.
			return (bool) eventdata;
		}
		// transition { cond_received="items_a07_krankenstation_alptraum_chloroform/esSoll" match="true" event="transition" target="items_a07_krankenstation_alptraum_chloroform" action="transition8" }
		private bool transition_transition8_cond(object eventdata)
		{
			// Identical esSoll guard for transition8, with the same throwing behaviour for null or
			// non-bool data.
			return (bool) eventdata;
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			// Returns new delegates for the six actions; any other name gets null.
			switch (delegateName)
			{
				case "entry_off_action": 
					return new ActionDelegate(entry_off_action);
				case "entry_1a_action": 
					return new ActionDelegate(entry_1a_action);
				case "entry_1b_action": 
					return new ActionDelegate(entry_1b_action);
				case "entry_take3_action": 
					return new ActionDelegate(entry_take3_action);
				case "entry_unexamined_action": 
					return new ActionDelegate(entry_unexamined_action);
				case "transition_transition5_action": 
					return new ActionDelegate(transition_transition5_action);
				default: 
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			// Only the three esSoll guards resolve to delegates; every other name returns null.
			switch (delegateName)
			{
				case "transition_transition1_cond": 
					return new ConditionDelegate(transition_transition1_cond);
				case "transition_transition3_cond": 
					return new ConditionDelegate(transition_transition3_cond);
				case "transition_transition8_cond": 
					return new ConditionDelegate(transition_transition8_cond);
				default: 
					return null;
			}
		}
	}
}
