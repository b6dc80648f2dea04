/*
 * Drives the state-dependent behaviour of items_a02_salonwagen_fackel. The entry actions set how
 * the item can be handled in each state: the interaction mode, the examine sequence, the
 * mouse-over text, and which items may be used on it. The transition actions move the item between
 * scene positions, the scenes and the inventory, or play a sequence. The conditions read the
 * vorhang asset's mit_rum and mit_oel flags or compare the event data with an item name. State is
 * shared with other items only through SetProperty and GetProperty keyed by asset name, for
 * example brennt, which the streichhoelzer logic reads.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_02
{
	// Item Logic: items_a02_salonwagen_fackel
	[Serializable]
	public class items_a02_salonwagen_fackel : LogicBase
	{
		private void exit_inactive_action(object eventdata)
		{
			SetLocation("items_a02_salonwagen_fackel", "pos01");
			SetProperty("items_a02_salonwagen_fackel", "fackel_normal", true);
		}

		/// <summary>
		/// Turns the item into an examine-only object and removes both used-by slots, so no item
		/// can be used on it any more. It also raises brennt; the streichhoelzer logic reads this
		/// flag when it decides whether a plain use plays useSequence01.
		/// </summary>
		private void entry_brennt_action(object eventdata)
		{
			SetInteractionMode("items_a02_salonwagen_fackel", "examine");
			SetInteractionSequence("items_a02_salonwagen_fackel", "examine", "examineSequence03");
			RemoveItemFromInteractionList("items_a02_salonwagen_fackel", "usedByItem01");
			RemoveItemFromInteractionList("items_a02_salonwagen_fackel", "usedByItem02");
			SetCurrentMouseOverText("items_a02_salonwagen_fackel", "mouseOverText03");
			SetProperty("items_a02_salonwagen_fackel", "brennt", true);
			RemoveItemFromInteractionList("items_a02_salonwagen_fackel", "usedByItem01");
		}

		/// <summary>
		/// Only the mode changes, so the sequences, mouse-over text and used-by list stay as the
		/// previous state left them; with mode none they are simply not offered.
		/// </summary>
		private void entry_boden_brennend_action(object eventdata)
		{
			SetInteractionMode("items_a02_salonwagen_fackel", "none");
		}

		/// <summary>
		/// Registers both used-by slots with their first sequence variants, 01_01 and 02_01. The
		/// order within each pair matters: an item is added to the interaction list before its
		/// sequence and conditioned mouse-over are bound to it. transition_undefined16_action plays
		/// the same 02_01 sequence.
		/// </summary>
		private void entry_normal_action(object eventdata)
		{
			SetInteractionMode("items_a02_salonwagen_fackel", "use");
			SetInteractionSequence("items_a02_salonwagen_fackel", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a02_salonwagen_fackel", "mouseOverText01");
			AddItemToInteractionList("items_a02_salonwagen_fackel", "usedByItem01");
			SetUsedByInteractionSequence("items_a02_salonwagen_fackel", "usedByItem01", "usedBySequence01_01");
			SetCurrentMouseOverTextConditionedCrossreferenced("items_a02_salonwagen_fackel", "usedByMo01_02", "usedByItem01", null, null);
			AddItemToInteractionList("items_a02_salonwagen_fackel", "usedByItem02");
			SetUsedByInteractionSequence("items_a02_salonwagen_fackel", "usedByItem02", "usedBySequence02_01");
			SetCurrentMouseOverTextConditionedCrossreferenced("items_a02_salonwagen_fackel", "usedByMo01_01", "usedByItem02", null, null);
		}

		/// <summary>
		/// Re-registers the same two slots, but with the second variants 01_02 and 02_02, so using
		/// the same items now plays different sequences than in the normal state. The use sequence
		/// is set to the name "empty" and the visual state switches to alkohol.
		/// </summary>
		private void entry_alkohol_action(object eventdata)
		{
			SetInteractionMode("items_a02_salonwagen_fackel", "use");
			SetInteractionSequence("items_a02_salonwagen_fackel", "use", "empty");
			SetInteractionSequence("items_a02_salonwagen_fackel", "examine", "examineSequence02");
			SetCurrentMouseOverText("items_a02_salonwagen_fackel", "mouseOverText04");
			AddItemToInteractionList("items_a02_salonwagen_fackel", "usedByItem02");
			SetUsedByInteractionSequence("items_a02_salonwagen_fackel", "usedByItem02", "usedBySequence02_02");
			SetCurrentMouseOverTextConditionedCrossreferenced("items_a02_salonwagen_fackel", "usedByMo01_01", "usedByItem02", null, null);
			AddItemToInteractionList("items_a02_salonwagen_fackel", "usedByItem01");
			SetUsedByInteractionSequence("items_a02_salonwagen_fackel", "usedByItem01", "usedBySequence01_02");
			SetCurrentMouseOverTextConditionedCrossreferenced("items_a02_salonwagen_fackel", "usedByMo01_02", "usedByItem01", null, null);
			SetProperty("items_a02_salonwagen_fackel", "alkohol", true);
			SetVisualState("items_a02_salonwagen_fackel", "alkohol");
		}

		/// <summary>
		/// Only usedByItem02 is bound to a new sequence (02_04); usedByItem01 keeps whatever
		/// sequence an earlier state bound. Mouse-over texts use the unconditioned cross-referenced
		/// call here, and fackel_aktiv is raised together with the schmiere visual state.
		/// </summary>
		private void entry_mit_oel_bar_action(object eventdata)
		{
			AddItemToInteractionList("items_a02_salonwagen_fackel", "usedByItem02");
			SetInteractionSequence("items_a02_salonwagen_fackel", "examine", "examineSequence04");
			SetUsedByInteractionSequence("items_a02_salonwagen_fackel", "usedByItem02", "usedBySequence02_04");
			SetProperty("items_a02_salonwagen_fackel", "mit_oel", true);
			SetInteractionMode("items_a02_salonwagen_fackel", "use");
			SetCurrentMouseOverText("items_a02_salonwagen_fackel", "mouseOverText02");
			SetCurrentMouseOverTextCrossreferenced("items_a02_salonwagen_fackel", "usedByMo01_01", "usedByItem02");
			SetCurrentMouseOverTextCrossreferenced("items_a02_salonwagen_fackel", "usedByMo01_02", "usedByItem01");
			SetProperty("items_a02_salonwagen_fackel", "fackel_aktiv", true);
			SetVisualState("items_a02_salonwagen_fackel", "schmiere");
		}

		/// <summary>
		/// Moves the item to pos02 and takes it out of the inventory.
		/// </summary>
		private void transition_undefined10_action(object eventdata)
		{
			SetLocation("items_a02_salonwagen_fackel", "pos02");
			RemoveItemFromInventory("items_a02_salonwagen_fackel");
		}

		/// <summary>
		/// Takes the item out of the scenes and puts it into the inventory.
		/// </summary>
		private void transition_undefined11_action(object eventdata)
		{
			RemoveFromScenes("items_a02_salonwagen_fackel");
			AddItemToInventory("items_a02_salonwagen_fackel");
		}

		private void transition_undefined2_action(object eventdata)
		{
			UseItem("items_a02_salonwagen_fackel");
		}

		/// <summary>
		/// Identical to transition_undefined14_action: the item leaves the scenes and fackel_aktiv
		/// is cleared, undoing what entry_mit_oel_bar_action and transition_undefined12_action set.
		/// </summary>
		private void transition_undefined13_action(object eventdata)
		{
			RemoveFromScenes("items_a02_salonwagen_fackel");
			SetProperty("items_a02_salonwagen_fackel", "fackel_aktiv", false);
		}

		private void transition_undefined16_action(object eventdata)
		{
			PlaySequence("items_a02_salonwagen_fackel", "usedBySequence02_01");
		}

		private void transition_undefined14_action(object eventdata)
		{
			RemoveFromScenes("items_a02_salonwagen_fackel");
			SetProperty("items_a02_salonwagen_fackel", "fackel_aktiv", false);
		}

		private void transition_undefined15_action(object eventdata)
		{
			PlaySequence("items_a02_salonwagen_fackel", "usedBySequence02_02");
		}

		/// <summary>
		/// Like transition_undefined11_action, but it raises fackel_aktiv before moving the item
		/// into the inventory.
		/// </summary>
		private void transition_undefined12_action(object eventdata)
		{
			SetProperty("items_a02_salonwagen_fackel", "fackel_aktiv", true);
			RemoveFromScenes("items_a02_salonwagen_fackel");
			AddItemToInventory("items_a02_salonwagen_fackel");
		}

		private void transition_undefined3_action(object eventdata)
		{
			UseItem("items_a02_salonwagen_fackel");
		}

		/// <summary>
		/// The three vorhang conditions 7, 8 and 6 are mutually exclusive and together cover every
		/// flag pair. With mit_rum true and mit_oel false, only 8 holds. With both flags true, only
		/// 6 holds, because mit_oel wins regardless of mit_rum.
		/// </summary>
		private bool transition_undefined7_cond(object eventdata)
		{
			return (!GetProperty<bool>("items_a02_salonwagen_vorhang", "mit_rum") && !GetProperty<bool>("items_a02_salonwagen_vorhang", "mit_oel"));
		}

		private bool transition_undefined8_cond(object eventdata)
		{
			return (GetProperty<bool>("items_a02_salonwagen_vorhang", "mit_rum") && !GetProperty<bool>("items_a02_salonwagen_vorhang", "mit_oel"));
		}

		private bool transition_undefined6_cond(object eventdata)
		{
			return GetProperty<bool>("items_a02_salonwagen_vorhang", "mit_oel");
		}

		/// <summary>
		/// Compares against the exact name that the rum logic's transition5 action sends with its
		/// used_by message. A null event yields false, and a non-string event makes the cast throw.
		/// </summary>
		private bool transition_undefined5_cond(object eventdata)
		{
			return ((string)eventdata == "items_a02_salonwagen_rum");
		}

		/// <summary>
		/// Both streichholz conditions, 16 and 15, run the same test. Which of the two matters
		/// depends only on which transition asks for it: 16 leads to usedBySequence02_01 and 15 to
		/// usedBySequence02_02.
		/// </summary>
		private bool transition_undefined16_cond(object eventdata)
		{
			return ((string)eventdata == "items_a02_salonwagen_streichholz");
		}

		private bool transition_undefined15_cond(object eventdata)
		{
			return ((string)eventdata == "items_a02_salonwagen_streichholz");
		}

		/// <summary>
		/// Turns a name into a new delegate bound to this instance. Matching is exact and
		/// case-sensitive, and it covers every private action method in the class. Any other name
		/// returns null, which the caller has to handle.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "exit_inactive_action":
					return new ActionDelegate(exit_inactive_action);
				case "entry_brennt_action":
					return new ActionDelegate(entry_brennt_action);
				case "entry_boden_brennend_action":
					return new ActionDelegate(entry_boden_brennend_action);
				case "entry_normal_action":
					return new ActionDelegate(entry_normal_action);
				case "entry_alkohol_action":
					return new ActionDelegate(entry_alkohol_action);
				case "entry_mit_oel_bar_action":
					return new ActionDelegate(entry_mit_oel_bar_action);
				case "transition_undefined10_action":
					return new ActionDelegate(transition_undefined10_action);
				case "transition_undefined11_action":
					return new ActionDelegate(transition_undefined11_action);
				case "transition_undefined2_action":
					return new ActionDelegate(transition_undefined2_action);
				case "transition_undefined13_action":
					return new ActionDelegate(transition_undefined13_action);
				case "transition_undefined16_action":
					return new ActionDelegate(transition_undefined16_action);
				case "transition_undefined14_action":
					return new ActionDelegate(transition_undefined14_action);
				case "transition_undefined15_action":
					return new ActionDelegate(transition_undefined15_action);
				case "transition_undefined12_action":
					return new ActionDelegate(transition_undefined12_action);
				case "transition_undefined3_action":
					return new ActionDelegate(transition_undefined3_action);
			}
			return null;
		}

		/// <summary>
		/// Works in the same way as GetActionDelegate for the six condition methods. Unknown names
		/// return null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "transition_undefined7_cond":
					return new ConditionDelegate(transition_undefined7_cond);
				case "transition_undefined8_cond":
					return new ConditionDelegate(transition_undefined8_cond);
				case "transition_undefined6_cond":
					return new ConditionDelegate(transition_undefined6_cond);
				case "transition_undefined5_cond":
					return new ConditionDelegate(transition_undefined5_cond);
				case "transition_undefined16_cond":
					return new ConditionDelegate(transition_undefined16_cond);
				case "transition_undefined15_cond":
					return new ConditionDelegate(transition_undefined15_cond);
			}
			return null;
		}
	} // items_a02_salonwagen_fackel

} // Generated.abschnitt_02
