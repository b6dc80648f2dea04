/*
 * Runs items_a10_holzstange between no interaction, a take mode and a use mode. Each entry handler
 * writes the asset's mode, sequence or mouse-over text. Two transition handlers use the item and
 * then send holz_aufgenommen to characters_ohi. Another transition plays dropSequence02, and a
 * fourth moves the item to pos01. One handler also raises the asset's schatzkammer property.
 * GetActionDelegate resolves all of these by name, and there are no conditions.
 */
#pragma warning disable 169
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
	[Serializable]
	public class items_a10_holzstange : LogicBase
	{
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a10_holzstange", "none");
		}
		private void entry_take1_action(object eventdata)
		{
			SetInteractionMode("items_a10_holzstange", "take");
			SetInteractionSequence("items_a10_holzstange", "take", "takeSequence01");
			SetCurrentMouseOverText("items_a10_holzstange", "mouseOverText01");
		}
		private void entry_use1_action(object eventdata)
		{
			// This is the only write of the schatzkammer property here, and it writes true.
			// Nothing in this class clears it.
			SetProperty("items_a10_holzstange", "schatzkammer", true);
		}
		private void entry_aufgenommen_action(object eventdata)
		{
			SetInteractionMode("items_a10_holzstange", "use");
			// The use sequence is set to the literal "none". entry_abgelegt_action supplies
			// useSequence02 instead.
			SetInteractionSequence("items_a10_holzstange", "use", "none");
			SetCurrentMouseOverText("items_a10_holzstange", "mouseOverText02");
		}
		private void entry_abgelegt_action(object eventdata)
		{
			SetInteractionMode("items_a10_holzstange", "use");
			// Leaves the mouse-over text as it was. entry_aufgenommen_action switches it to
			// mouseOverText02.
			SetInteractionSequence("items_a10_holzstange", "use", "useSequence02");
		}
		private void transition_transition2_action(object eventdata)
		{
			// Makes the same two calls as transition_undefined3_action, in the same order: UseItem
			// first, then the message to characters_ohi.
			UseItem("items_a10_holzstange");
			SendToAsset("characters_ohi", "holz_aufgenommen");
		}
		private void transition_undefined2_action(object eventdata)
		{
			PlaySequence("items_a10_holzstange", "dropSequence02");
		}
		private void transition_undefined3_action(object eventdata)
		{
			UseItem("items_a10_holzstange");
			SendToAsset("characters_ohi", "holz_aufgenommen");
		}
		private void transition_transition3_action(object eventdata)
		{
			// Puts the item back at the named location pos01.
			SetLocation("items_a10_holzstange", "pos01");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			// Nine names resolve here. A misspelt name in the caller's data returns null rather
			// than throwing.
			switch (delegateName) {
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
				case "entry_take1_action":
					return new ActionDelegate(entry_take1_action);
				case "entry_use1_action":
					return new ActionDelegate(entry_use1_action);
				case "entry_aufgenommen_action":
					return new ActionDelegate(entry_aufgenommen_action);
				case "entry_abgelegt_action":
					return new ActionDelegate(entry_abgelegt_action);
				case "transition_transition2_action":
					return new ActionDelegate(transition_transition2_action);
				case "transition_undefined2_action":
					return new ActionDelegate(transition_undefined2_action);
				case "transition_undefined3_action":
					return new ActionDelegate(transition_undefined3_action);
				case "transition_transition3_action":
					return new ActionDelegate(transition_transition3_action);
				default:
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				default:
					return null;
			}
		}
	}
}
