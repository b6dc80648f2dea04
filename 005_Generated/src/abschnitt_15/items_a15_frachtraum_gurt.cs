/*
 * Runs the cargo-hold belt item as a set of state-entry and transition handlers. In the scene it
 * registers itself as a target for "usedByItem02". Leaving the scene moves it into the inventory,
 * where it becomes usable and is linked with that item through cross-referenced calls instead.
 * Knife and pipe combinations set "messer_verbunden" or "rohr_verbunden" and increment counters,
 * and the conditions choose transitions by comparing the event data with item ids or reading it as
 * a bool. The handlers share state only through named properties and interaction lists held by the
 * base class calls, not through fields of this class.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_15
{
	[Serializable]
	public class items_a15_frachtraum_gurt : LogicBase
	{
		/// <summary>
		/// Scene setup: registers "usedByItem02" as usable on the belt, binds the sequence for that
		/// pairing, and sets the hover text for it, with null passed as the last argument.
		/// </summary>
		private void entry_scene_action(object eventdata)
		{
			AddItemToInteractionList("items_a15_frachtraum_gurt", "usedByItem02"); 
			SetUsedByInteractionSequence("items_a15_frachtraum_gurt", "usedByItem02", "usedBySequence02_01"); 
			SetCurrentMouseOverTextConditioned("items_a15_frachtraum_gurt", "usedByMo02_01", "usedByItem02", null); 
		}

		/// <summary>
		/// Leaving the scene removes the belt from the scenes, adds it to the inventory, and
		/// withdraws the in-scene "usedByItem02" entry that entry_scene_action added.
		/// </summary>
		private void exit_scene_action(object eventdata)
		{
			RemoveFromScenes("items_a15_frachtraum_gurt"); 
			AddItemToInventory("items_a15_frachtraum_gurt"); 
			RemoveItemFromInteractionList("items_a15_frachtraum_gurt", "usedByItem02"); 
		}

		private void entry_ex1_action(object eventdata)
		{
			SetInteractionMode("items_a15_frachtraum_gurt", "examine"); 
			SetInteractionSequence("items_a15_frachtraum_gurt", "examine", "examineSequence01"); 
			SetCurrentMouseOverText("items_a15_frachtraum_gurt", "mouseOverText01"); 
		}

		/// <summary>
		/// Switching to take mode also sets the examine sequence to "none", so examineSequence01 no
		/// longer plays once the belt can be taken.
		/// </summary>
		private void entry_take1_action(object eventdata)
		{
			SetInteractionMode("items_a15_frachtraum_gurt", "take"); 
			SetInteractionSequence("items_a15_frachtraum_gurt", "take", "takeSequence01"); 
			SetCurrentMouseOverText("items_a15_frachtraum_gurt", "mouseOverText02"); 
			SetInteractionSequence("items_a15_frachtraum_gurt", "examine", "none"); 
		}

		/// <summary>
		/// In the inventory the plain use sequence is "none". The pairing with "usedByItem02" is
		/// registered again through cross-referenced calls, with the second sequence
		/// usedBySequence02_02 and the hover text usedByMo02_02.
		/// </summary>
		private void entry_inventory_action(object eventdata)
		{
			SetInteractionMode("items_a15_frachtraum_gurt", "use"); 
			SetInteractionSequence("items_a15_frachtraum_gurt", "use", "none"); 
			AddItemToInteractionListCrossreferenced("items_a15_frachtraum_gurt", "usedByItem02"); 
			SetUsedByInteractionSequenceCrossreferenced("items_a15_frachtraum_gurt", "usedByItem02", "usedBySequence02_02"); 
			SetCurrentMouseOverTextCrossreferenced("items_a15_frachtraum_gurt", "usedByMo02_02", "usedByItem02"); 
		}

		/// <summary>
		/// entry_frei_action and entry_rohr_action share examineSequence02 but use different hover
		/// texts, mouseOverText03 and mouseOverText05; entry_messer_action has its own pair.
		/// </summary>
		private void entry_frei_action(object eventdata)
		{
			SetInteractionSequence("items_a15_frachtraum_gurt", "examine", "examineSequence02"); 
			SetCurrentMouseOverText("items_a15_frachtraum_gurt", "mouseOverText03"); 
		}

		private void entry_messer_action(object eventdata)
		{
			SetInteractionSequence("items_a15_frachtraum_gurt", "examine", "examineSequence03"); 
			SetCurrentMouseOverText("items_a15_frachtraum_gurt", "mouseOverText04"); 
		}

		private void entry_rohr_action(object eventdata)
		{
			SetInteractionSequence("items_a15_frachtraum_gurt", "examine", "examineSequence02"); 
			SetCurrentMouseOverText("items_a15_frachtraum_gurt", "mouseOverText05"); 
		}

		private void transition_transition9_action(object eventdata)
		{
			UseItem("items_a15_frachtraum_gurt"); 
		}

		/// <summary>
		/// Marks the knife as attached and adds one to a float counter read from the property
		/// store. Example: a messer_count of 2 becomes 3. Every firing adds one, so the counter
		/// records how often this ran, not whether the knife is attached now.
		/// </summary>
		private void transition_transition10_action(object eventdata)
		{
			SetProperty("items_a15_frachtraum_gurt", "messer_verbunden", true); 
			SetProperty("items_a15_frachtraum_gurt", "messer_count", GetProperty<float>("items_a15_frachtraum_gurt", "messer_count") + 1); 
		}

		private void transition_transition11_action(object eventdata)
		{
			SetProperty("items_a15_frachtraum_gurt", "rohr_verbunden", true); 
			SetProperty("items_a15_frachtraum_gurt", "rohr_count", GetProperty<float>("items_a15_frachtraum_gurt", "rohr_count") + 1); 
		}

		/// <summary>
		/// Clears the knife flag only while it is true; if it is already false nothing is written.
		/// rohr_verbunden and both counters are left unchanged in either case.
		/// </summary>
		private void transition_transition12_action(object eventdata)
		{
			if (GetProperty<bool>("items_a15_frachtraum_gurt", "messer_verbunden")) {
				SetProperty("items_a15_frachtraum_gurt", "messer_verbunden", false); 
			}
		}

		/// <summary>
		/// Adds a second cross-referenced pairing, "usedByItem03", with its own sequence and hover
		/// text, alongside the "usedByItem02" pairing from the inventory state.
		/// </summary>
		private void transition_transition13_action(object eventdata)
		{
			AddItemToInteractionListCrossreferenced("items_a15_frachtraum_gurt", "usedByItem03"); 
			SetUsedByInteractionSequenceCrossreferenced("items_a15_frachtraum_gurt", "usedByItem03", "usedBySequence03_01"); 
			SetCurrentMouseOverTextCrossreferenced("items_a15_frachtraum_gurt", "usedByMo03_01", "usedByItem03"); 
		}

		/// <summary>
		/// Takes the belt out of the inventory; no handler in this class adds it back.
		/// </summary>
		private void transition_transition14_action(object eventdata)
		{
			RemoveItemFromInventory("items_a15_frachtraum_gurt"); 
		}

		/// <summary>
		/// String conditions cast the event data to string and compare by value. A different item
		/// id or null gives false, and data of a non-string type throws InvalidCastException. Both
		/// transition2 and transition10 test for the army knife id.
		/// </summary>
		private bool transition_transition2_cond(object eventdata)
		{
			return ((string)(eventdata)) == "items_a15_truhe_armeemesser";
		}

		private bool transition_transition10_cond(object eventdata)
		{
			return ((string)(eventdata)) == "items_a15_truhe_armeemesser";
		}

		private bool transition_transition11_cond(object eventdata)
		{
			return ((string)(eventdata)) == "items_a15_frachtraum_rohr";
		}

		/// <summary>
		/// Boolean conditions unbox the event data, so it must be a boxed bool, and null throws.
		/// transition3, transition4 and transition14 pass on true; transition6 and transition7 pass
		/// on false.
		/// </summary>
		private bool transition_transition14_cond(object eventdata)
		{
			return ((bool)(eventdata));
		}

		private bool transition_transition3_cond(object eventdata)
		{
			return ((bool)(eventdata));
		}

		private bool transition_transition4_cond(object eventdata)
		{
			return ((bool)(eventdata));
		}

		private bool transition_transition6_cond(object eventdata)
		{
			return !((bool)(eventdata));
		}

		private bool transition_transition7_cond(object eventdata)
		{
			return !((bool)(eventdata));
		}

		/// <summary>
		/// Fourteen action names map one-to-one to the handlers above, and any unknown name returns
		/// null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			case "entry_scene_action":
				return entry_scene_action;
			case "exit_scene_action":
				return exit_scene_action;
			case "entry_ex1_action":
				return entry_ex1_action;
			case "entry_take1_action":
				return entry_take1_action;
			case "entry_inventory_action":
				return entry_inventory_action;
			case "entry_frei_action":
				return entry_frei_action;
			case "entry_messer_action":
				return entry_messer_action;
			case "entry_rohr_action":
				return entry_rohr_action;
			case "transition_transition9_action":
				return transition_transition9_action;
			case "transition_transition10_action":
				return transition_transition10_action;
			case "transition_transition11_action":
				return transition_transition11_action;
			case "transition_transition12_action":
				return transition_transition12_action;
			case "transition_transition13_action":
				return transition_transition13_action;
			case "transition_transition14_action":
				return transition_transition14_action;
			}
			return null;
		}

		/// <summary>
		/// Eight condition names resolve here; any other condition name gets null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
			case "transition_transition2_cond":
				return transition_transition2_cond;
			case "transition_transition10_cond":
				return transition_transition10_cond;
			case "transition_transition11_cond":
				return transition_transition11_cond;
			case "transition_transition14_cond":
				return transition_transition14_cond;
			case "transition_transition3_cond":
				return transition_transition3_cond;
			case "transition_transition4_cond":
				return transition_transition4_cond;
			case "transition_transition6_cond":
				return transition_transition6_cond;
			case "transition_transition7_cond":
				return transition_transition7_cond;
			}
			return null;
		}

	}

}
