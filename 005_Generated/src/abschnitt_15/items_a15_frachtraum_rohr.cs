// ---------------------------
// Auto-generated classes
// ---------------------------

using System;

namespace Generated.abschnitt_15 {
	/// <summary>
	/// Drives the pipe through placements at pos01 and pos02, examine and take states, and two
	/// inventory states. Its transitions also message the gurt asset and whichever asset the pipe
	/// is used on.
	/// </summary>
	[Serializable]
	public class items_a15_frachtraum_rohr : global::GalsaNia.CSharpDataBinding.LogicBase
	{
		/// <summary>
		/// Leaving the inactive state places the pipe at pos01.
		/// </summary>
		private void exit_inactive_action(object eventdata)
		{
			SetLocation("items_a15_frachtraum_rohr","pos01");
		}
		/// <summary>
		/// usedByItem02 stays on the interaction list only from this entry until exit_pos01_action
		/// removes it. Its used-by sequence is "none", so only the conditioned mouse-over
		/// usedByMo02_01 is bound to it.
		/// </summary>
		private void entry_pos01_action(object eventdata)
		{
			AddItemToInteractionList("items_a15_frachtraum_rohr","usedByItem02");
			SetUsedByInteractionSequence("items_a15_frachtraum_rohr","usedByItem02","none");
			SetCurrentMouseOverTextConditioned("items_a15_frachtraum_rohr","usedByMo02_01","usedByItem02",null);
		}
		private void exit_pos01_action(object eventdata)
		{
			RemoveItemFromInteractionList("items_a15_frachtraum_rohr","usedByItem02");
		}
		/// <summary>
		/// Examining plays examineSequence01, and the mode, sequence and text are all set here.
		/// </summary>
		private void entry_ex1_action(object eventdata)
		{
			SetInteractionMode("items_a15_frachtraum_rohr","examine");
			SetInteractionSequence("items_a15_frachtraum_rohr","examine","examineSequence01");
			SetCurrentMouseOverText("items_a15_frachtraum_rohr","mouseOverText01");
		}
		/// <summary>
		/// entry_take1_action and entry_take2_action differ only in the take sequence they install:
		/// takeSequence01 or takeSequence02.
		/// </summary>
		private void entry_take1_action(object eventdata)
		{
			SetInteractionMode("items_a15_frachtraum_rohr","take");
			SetInteractionSequence("items_a15_frachtraum_rohr","take","takeSequence01");
			SetCurrentMouseOverText("items_a15_frachtraum_rohr","mouseOverText02");
		}
		private void entry_take2_action(object eventdata)
		{
			SetInteractionMode("items_a15_frachtraum_rohr","take");
			SetInteractionSequence("items_a15_frachtraum_rohr","take","takeSequence02");
			SetCurrentMouseOverText("items_a15_frachtraum_rohr","mouseOverText02");
		}
		/// <summary>
		/// In the inventory the mode is "use" with the use sequence "none", while examine plays
		/// examineSequence02.
		/// </summary>
		private void entry_inventory_action(object eventdata)
		{
			SetInteractionMode("items_a15_frachtraum_rohr","use");
			SetInteractionSequence("items_a15_frachtraum_rohr","examine","examineSequence02");
			SetInteractionSequence("items_a15_frachtraum_rohr","use","none");
			SetCurrentMouseOverText("items_a15_frachtraum_rohr","mouseOverText03");
		}
		/// <summary>
		/// At pos02 the pipe can be taken with takeSequence03, while its examine sequence is set to
		/// "none".
		/// </summary>
		private void entry_pos02_action(object eventdata)
		{
			SetInteractionMode("items_a15_frachtraum_rohr","take");
			SetInteractionSequence("items_a15_frachtraum_rohr","examine","none");
			SetInteractionSequence("items_a15_frachtraum_rohr","take","takeSequence03");
			SetCurrentMouseOverText("items_a15_frachtraum_rohr","mouseOverText02");
		}
		/// <summary>
		/// Same as entry_inventory_action except that examine plays examineSequence03.
		/// </summary>
		private void entry_inventory_2_action(object eventdata)
		{
			SetInteractionMode("items_a15_frachtraum_rohr","use");
			SetInteractionSequence("items_a15_frachtraum_rohr","examine","examineSequence03");
			SetInteractionSequence("items_a15_frachtraum_rohr","use","none");
			SetCurrentMouseOverText("items_a15_frachtraum_rohr","mouseOverText03");
		}
		/// <summary>
		/// Removes the pipe from the scenes, then adds it to the inventory, and then sends
		/// "rohr_added" with payload false to the gurt asset. transition11 does the first two steps
		/// without the message.
		/// </summary>
		private void transition_transition6_action(object eventdata)
		{
			RemoveFromScenes("items_a15_frachtraum_rohr");
			AddItemToInventory("items_a15_frachtraum_rohr");
			SendToAsset("items_a15_frachtraum_gurt","rohr_added",false);
		}
		/// <summary>
		/// Plays usedBySequence02_01 unless the gurt asset is in state "messer", in which case
		/// usedBySequence02_03 plays.
		/// </summary>
		private void transition_transition7_action(object eventdata)
		{
			if(!AssetInState("items_a15_frachtraum_gurt","messer"))
			{
				PlaySequence("items_a15_frachtraum_rohr","usedBySequence02_01");
			}
			else
			{
				PlaySequence("items_a15_frachtraum_rohr","usedBySequence02_03");
			}
		}
		/// <summary>
		/// transition8 and transition14 both only call UseItem for the pipe.
		/// </summary>
		private void transition_transition8_action(object eventdata)
		{
			UseItem("items_a15_frachtraum_rohr");
		}
		/// <summary>
		/// Sends "used_by", carrying the pipe's name, to the asset named in eventdata. A non-string
		/// eventdata throws InvalidCastException at the cast.
		/// </summary>
		private void transition_transition9_action(object eventdata)
		{
			SendToAsset((string)eventdata,"used_by","items_a15_frachtraum_rohr");
		}
		/// <summary>
		/// Paired by name with transition10_cond, so it runs when eventdata is true. The opposite
		/// case, transition12, adds the pipe to the inventory instead.
		/// </summary>
		private void transition_transition10_action(object eventdata)
		{
			RemoveItemFromInventory("items_a15_frachtraum_rohr");
		}
		private void transition_transition11_action(object eventdata)
		{
			RemoveFromScenes("items_a15_frachtraum_rohr");
			AddItemToInventory("items_a15_frachtraum_rohr");
		}
		/// <summary>
		/// Unlike transition6 and transition11, this adds the pipe to the inventory without
		/// removing it from the scenes.
		/// </summary>
		private void transition_transition12_action(object eventdata)
		{
			AddItemToInventory("items_a15_frachtraum_rohr");
		}
		/// <summary>
		/// Moves the pipe to pos02, where entry_pos02_action sets up its take interaction.
		/// </summary>
		private void transition_transition13_action(object eventdata)
		{
			SetLocation("items_a15_frachtraum_rohr","pos02");
		}
		private void transition_transition14_action(object eventdata)
		{
			UseItem("items_a15_frachtraum_rohr");
		}
		/// <summary>
		/// True only when eventdata is the string "items_a15_frachtraum_gurt". Null gives false,
		/// and other types throw at the cast.
		/// </summary>
		private bool transition_transition7_cond(object eventdata)
		{
			return (string)eventdata == "items_a15_frachtraum_gurt";
		}
		/// <summary>
		/// transition10_cond and transition12_cond are complements, so exactly one holds for any
		/// boolean eventdata. Null or non-bool values throw when unboxed.
		/// </summary>
		private bool transition_transition10_cond(object eventdata)
		{
			return (bool)eventdata;
		}
		private bool transition_transition12_cond(object eventdata)
		{
			return !(bool)eventdata;
		}

		/// <summary>
		/// Name-to-handler lookup; unlisted names return null.
		/// </summary>
		public override global::GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "exit_inactive_action":
				return exit_inactive_action;
			case "entry_pos01_action":
				return entry_pos01_action;
			case "exit_pos01_action":
				return exit_pos01_action;
			case "entry_ex1_action":
				return entry_ex1_action;
			case "entry_take1_action":
				return entry_take1_action;
			case "entry_take2_action":
				return entry_take2_action;
			case "entry_inventory_action":
				return entry_inventory_action;
			case "entry_pos02_action":
				return entry_pos02_action;
			case "entry_inventory_2_action":
				return entry_inventory_2_action;
			case "transition_transition6_action":
				return transition_transition6_action;
			case "transition_transition7_action":
				return transition_transition7_action;
			case "transition_transition8_action":
				return transition_transition8_action;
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
		/// Only three conditions are defined here; any other name returns null.
		/// </summary>
		public override global::GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "transition_transition7_cond":
				return transition_transition7_cond;
			case "transition_transition10_cond":
				return transition_transition10_cond;
			case "transition_transition12_cond":
				return transition_transition12_cond;
			}
			return null;
		}

	}
}
