/*
 * Sets up a wooden stick that the player can use and that another item can be used on. In the
 * ohne_tuch state it registers usedByItem01 through the cross-referenced calls. Transition1 passes
 * only when the used item is the bath towel; it then plays one of two sequences and sets its own
 * tuch property. The examine sequence in mit_tuch and the sequence played in transition1 both
 * depend on the ventilation shaft's betreten property, which the shaft's transition3 handler sets.
 * Leaving inactive places the stick at pos01, and transition2 removes it from the scenes.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class items_a16_oberdeck_holzstab : LogicBase
	{
		void entry_ohne_tuch_action(object eventdata)
		{
			SetInteractionMode("items_a16_oberdeck_holzstab", "use");
			SetInteractionSequence("items_a16_oberdeck_holzstab", "use", "none");
			SetInteractionSequence("items_a16_oberdeck_holzstab", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a16_oberdeck_holzstab", "mouseOverText01");
			// Registers usedByItem01 with no used-by sequence here; transition1 plays the sequence
			// itself instead.
			AddItemToInteractionListCrossreferenced("items_a16_oberdeck_holzstab", "usedByItem01");
			SetUsedByInteractionSequenceCrossreferenced("items_a16_oberdeck_holzstab", "usedByItem01", "none");
			SetCurrentMouseOverTextCrossreferenced("items_a16_oberdeck_holzstab", "usedByMo01_01", "usedByItem01");
		}
		void exit_ohne_tuch_action(object eventdata)
		{
			// Undoes the registration made when ohne_tuch was entered.
			RemoveItemFromInteractionList("items_a16_oberdeck_holzstab", "usedByItem01");
		}
		void entry_mit_tuch_action(object eventdata)
		{
			// betreten becomes true in the shaft's transition3 handler; once set, the third
			// examine sequence replaces the second.
			if (GetProperty<bool>("items_a16_oberdeck_lueftungsschacht", "betreten")) {
				SetInteractionSequence("items_a16_oberdeck_holzstab", "examine", "examineSequence03");
			} else {
				SetInteractionSequence("items_a16_oberdeck_holzstab", "examine", "examineSequence02");
			}
		}
		void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a16_oberdeck_holzstab", "none");
		}
		void entry_inactive_action(object eventdata)
		{
			SetInteractionMode("items_a16_oberdeck_holzstab", "none");
		}
		void exit_inactive_action(object eventdata)
		{
			SetLocation("items_a16_oberdeck_holzstab", "pos01");
		}
		void transition_transition_action(object eventdata)
		{
			UseItem("items_a16_oberdeck_holzstab");
		}
		void transition_transition1_action(object eventdata)
		{
			if (GetProperty<bool>("items_a16_oberdeck_lueftungsschacht", "betreten")) {
				PlaySequence("items_a16_oberdeck_holzstab", "usedBySequence01_02");
			} else {
				PlaySequence("items_a16_oberdeck_holzstab", "usedBySequence01_01");
			}
			// Set after whichever branch ran, so tuch ends up true in both cases.
			SetProperty("items_a16_oberdeck_holzstab", "tuch", true);
		}
		void transition_transition2_action(object eventdata)
		{
			RemoveFromScenes("items_a16_oberdeck_holzstab");
		}
		void transition_transition3_action(object eventdata)
		{
			UseItem("items_a16_oberdeck_holzstab");
		}
		/// <summary>
		/// Compares eventdata with the towel's item name. A null eventdata gives false; a
		/// non-string value throws InvalidCastException.
		/// </summary>
		bool transition_transition1_cond(object eventdata)
		{
			return ((string)eventdata == "items_a16_hinterdeck_badetuch");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch (delegateName) {
				case "entry_ohne_tuch_action": return entry_ohne_tuch_action;
				case "exit_ohne_tuch_action": return exit_ohne_tuch_action;
				case "entry_mit_tuch_action": return entry_mit_tuch_action;
				case "entry_off_action": return entry_off_action;
				case "entry_inactive_action": return entry_inactive_action;
				case "exit_inactive_action": return exit_inactive_action;
				case "transition_transition_action": return transition_transition_action;
				case "transition_transition1_action": return transition_transition1_action;
				case "transition_transition2_action": return transition_transition2_action;
				case "transition_transition3_action": return transition_transition3_action;
				default: return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch (delegateName) {
				case "transition_transition1_cond": return transition_transition1_cond;
				default: return null;
			}
		}
	}

}
