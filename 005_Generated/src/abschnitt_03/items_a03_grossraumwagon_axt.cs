/*
 * Drives the logic for items_a03_grossraumwagon_axt through named entry and transition actions,
 * which GetActionDelegate hands out by name. Entry actions set how the item is offered: its
 * interaction mode, the sequence bound to each mode and its mouse-over text. Transition actions
 * move the item between inventory and scene locations pos01 to pos05, and most of them notify
 * characters_ohi with axt_abgelegt, axt_aufgenommen or axt_wieder_aufgenommen. There are no
 * condition delegates, and no method reads eventdata.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated.abschnitt_03
{
	/// <summary>
	/// Holds no fields; every effect goes through inherited calls keyed by the item id string.
	/// </summary>
	[Serializable]
	public class items_a03_grossraumwagon_axt : LogicBase 
		{
		#region Members

		#endregion // Members

		#region Methods

		
		/// <summary>
		/// While carried, the item is in use mode, and examine keeps examineSequence01, the same
		/// examine sequence that the unexamined state sets.
		/// </summary>
		private void entry_aufgenommen_action(Object eventdata)
		{
			SetInteractionMode("items_a03_grossraumwagon_axt", "use");
			SetCurrentMouseOverText("items_a03_grossraumwagon_axt", "mouseOverText01");
			SetInteractionSequence("items_a03_grossraumwagon_axt", "examine", "examineSequence01");
		}
		
		/// <summary>
		/// The placed states abgelegt_tresen, abgelegt_tisch and abgelegt_tender_tuer share take
		/// mode and mouseOverText02, but each binds its own take sequence: takeSequence03 here,
		/// takeSequence02 and takeSequence04 in the other two.
		/// </summary>
		private void entry_abgelegt_tresen_action(Object eventdata)
		{
			SetInteractionMode("items_a03_grossraumwagon_axt", "take");
			SetInteractionSequence("items_a03_grossraumwagon_axt", "take", "takeSequence03");
			SetCurrentMouseOverText("items_a03_grossraumwagon_axt", "mouseOverText02");
		}
		
		/// <summary>
		/// This is the only entry action that calls SetLocation. It puts the item at pos01, and
		/// takeSequence05 is the take sequence bound in this state.
		/// </summary>
		private void entry_unexamined_action(Object eventdata)
		{
			SetLocation("items_a03_grossraumwagon_axt", "pos01");
			SetInteractionMode("items_a03_grossraumwagon_axt", "take");
			SetInteractionSequence("items_a03_grossraumwagon_axt", "take", "takeSequence05");
			SetCurrentMouseOverText("items_a03_grossraumwagon_axt", "mouseOverText02");
			SetInteractionSequence("items_a03_grossraumwagon_axt", "examine", "examineSequence01");
		}
		
		/// <summary>
		/// Only removes the item from inventory; location and interaction settings are not touched
		/// here.
		/// </summary>
		private void entry_off_action(Object eventdata)
		{
			RemoveItemFromInventory("items_a03_grossraumwagon_axt");
		}
		
		/// <summary>
		/// Unlike the other placed states, this one switches to examine mode with
		/// examineSequence02, binds no take sequence and sets no mouse-over text.
		/// </summary>
		private void entry_abgelegt_kabine_action(Object eventdata)
		{
			SetInteractionMode("items_a03_grossraumwagon_axt", "examine");
			SetInteractionSequence("items_a03_grossraumwagon_axt", "examine", "examineSequence02");
		}
		
		private void entry_abgelegt_tisch_action(Object eventdata)
		{
			SetInteractionMode("items_a03_grossraumwagon_axt", "take");
			SetInteractionSequence("items_a03_grossraumwagon_axt", "take", "takeSequence02");
			SetCurrentMouseOverText("items_a03_grossraumwagon_axt", "mouseOverText02");
		}
		
		private void entry_abgelegt_tender_tuer_action(Object eventdata)
		{
			SetInteractionMode("items_a03_grossraumwagon_axt", "take");
			SetInteractionSequence("items_a03_grossraumwagon_axt", "take", "takeSequence04");
			SetCurrentMouseOverText("items_a03_grossraumwagon_axt", "mouseOverText02");
		}
		
		/// <summary>
		/// Put-down transition. This one, undefined and undefined2 each remove the item from
		/// inventory, place it at pos02, pos04 or pos05 respectively and send axt_abgelegt to
		/// characters_ohi with null data.
		/// </summary>
		private void transition_transition_action(Object eventdata)
		{
			RemoveItemFromInventory("items_a03_grossraumwagon_axt");
			SetLocation("items_a03_grossraumwagon_axt", "pos02");
			SendToAsset("characters_ohi", "axt_abgelegt", null);
		}
		
		/// <summary>
		/// Hands the item to the inherited UseItem; no location or inventory change happens here.
		/// </summary>
		private void transition_transition1_action(Object eventdata)
		{
			UseItem("items_a03_grossraumwagon_axt");
		}
		
		/// <summary>
		/// Places the item at pos03 and removes it from inventory like the other put-downs, but
		/// sends no message to characters_ohi.
		/// </summary>
		private void transition_transition3_action(Object eventdata)
		{
			SetLocation("items_a03_grossraumwagon_axt", "pos03");
			RemoveItemFromInventory("items_a03_grossraumwagon_axt");
		}
		
		private void transition_undefined_action(Object eventdata)
		{
			RemoveItemFromInventory("items_a03_grossraumwagon_axt");
			SetLocation("items_a03_grossraumwagon_axt", "pos04");
			SendToAsset("characters_ohi", "axt_abgelegt", null);
		}
		
		private void transition_undefined2_action(Object eventdata)
		{
			SetLocation("items_a03_grossraumwagon_axt", "pos05");
			RemoveItemFromInventory("items_a03_grossraumwagon_axt");
			SendToAsset("characters_ohi", "axt_abgelegt", null);
		}
		
		/// <summary>
		/// Pick-up transition. It removes the item from scenes and adds it to inventory; this one,
		/// undefined1 and undefined3 then send axt_wieder_aufgenommen.
		/// </summary>
		private void transition_transition4_action(Object eventdata)
		{
			RemoveFromScenes("items_a03_grossraumwagon_axt");
			AddItemToInventory("items_a03_grossraumwagon_axt");
			SendToAsset("characters_ohi", "axt_wieder_aufgenommen", null);
		}
		/// <summary>
		/// The only pick-up that sends axt_aufgenommen, and the only one that adds the item to
		/// inventory before removing it from scenes.
		/// </summary>
		private void transition_transition5_action(Object eventdata)
		{
			AddItemToInventory("items_a03_grossraumwagon_axt");
			RemoveFromScenes("items_a03_grossraumwagon_axt");
			SendToAsset("characters_ohi", "axt_aufgenommen", null);
		}
		
		/// <summary>
		/// Picks the item up without notifying characters_ohi.
		/// </summary>
		private void transition_transition6_action(Object eventdata)
		{
			RemoveFromScenes("items_a03_grossraumwagon_axt");
			AddItemToInventory("items_a03_grossraumwagon_axt");
		}
		
		private void transition_undefined1_action(Object eventdata)
		{
			RemoveFromScenes("items_a03_grossraumwagon_axt");
			AddItemToInventory("items_a03_grossraumwagon_axt");
			SendToAsset("characters_ohi", "axt_wieder_aufgenommen", null);
		}
		
		private void transition_undefined3_action(Object eventdata)
		{
			RemoveFromScenes("items_a03_grossraumwagon_axt");
			AddItemToInventory("items_a03_grossraumwagon_axt");
			SendToAsset("characters_ohi", "axt_wieder_aufgenommen", null);
		}
		/// <summary>
		/// Returns a new delegate for each known action name; any other name, or null, gives null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{	
			switch (delegateName)
			{
			case "entry_aufgenommen_action":
				return new ActionDelegate(entry_aufgenommen_action);
			case "entry_abgelegt_tresen_action":
				return new ActionDelegate(entry_abgelegt_tresen_action);
			case "entry_unexamined_action":
				return new ActionDelegate(entry_unexamined_action);
			case "entry_off_action":
				return new ActionDelegate(entry_off_action);
			case "entry_abgelegt_kabine_action":
				return new ActionDelegate(entry_abgelegt_kabine_action);
			case "entry_abgelegt_tisch_action":
				return new ActionDelegate(entry_abgelegt_tisch_action);
			case "entry_abgelegt_tender_tuer_action":
				return new ActionDelegate(entry_abgelegt_tender_tuer_action);
			case "transition_transition_action":
				return new ActionDelegate(transition_transition_action);
			case "transition_transition1_action":
				return new ActionDelegate(transition_transition1_action);
			case "transition_transition3_action":
				return new ActionDelegate(transition_transition3_action);
			case "transition_undefined_action":
				return new ActionDelegate(transition_undefined_action);
			case "transition_undefined2_action":
				return new ActionDelegate(transition_undefined2_action);
			case "transition_transition4_action":
				return new ActionDelegate(transition_transition4_action);
			case "transition_transition5_action":
				return new ActionDelegate(transition_transition5_action);
			case "transition_transition6_action":
				return new ActionDelegate(transition_transition6_action);
			case "transition_undefined1_action":
				return new ActionDelegate(transition_undefined1_action);
			case "transition_undefined3_action":
				return new ActionDelegate(transition_undefined3_action);
			default:
				return null;
			}
		}

		/// <summary>
		/// No conditions are defined, so every name yields null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{	
			switch (delegateName)
			{
			default:
				return null;
			}
		}

		#endregion // Methods
	}
}
