/*
 * Moves the asset keyed "items_a07_krankenstation_alptraum_schere" into and out of the inventory.
 * Leaving the inactive state adds it, while the off state and one transition remove it. The
 * inventory state makes it usable with mode "use" and an examine sequence, and the other
 * transition passes it to UseItem. There are no conditions, so GetConditionDelegate returns null
 * for every name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_08
	{
		[System.Serializable]
		public class items_a07_krankenstation_alptraum_schere : LogicBase
		{
			private void entry_off_action( object eventdata )
			{
				this.SetInteractionMode(
					"items_a07_krankenstation_alptraum_schere",
					"none" );
				this.RemoveItemFromInventory(
					"items_a07_krankenstation_alptraum_schere" );
			}

			/// <summary>
			/// Runs on exit rather than entry, so the item is added as the inactive state is left,
			/// whichever state follows.
			/// </summary>
			private void exit_inactive_action( object eventdata )
			{
				
				this.AddItemToInventory(
					"items_a07_krankenstation_alptraum_schere");

			}

			private void entry_inventory_action( object eventdata )
			{
				this.SetInteractionMode(
					"items_a07_krankenstation_alptraum_schere",
					"use" );
				this.SetCurrentMouseOverText(
					"items_a07_krankenstation_alptraum_schere",
					"mouseOverText01" );
				this.SetInteractionSequence(
					"items_a07_krankenstation_alptraum_schere",
					"examine",
					"examineSequence01");
			}

			private void transition_transition4_action( object eventdata )
			{
				this.RemoveItemFromInventory("items_a07_krankenstation_alptraum_schere");
			}

			private void transition_transition1_action( object eventdata )
			{
				this.UseItem("items_a07_krankenstation_alptraum_schere");
			}

			public override ActionDelegate GetActionDelegate( string delegateName )
			{
				switch( delegateName )
				{
				case "entry_off_action":
					return this.entry_off_action;
				case "exit_inactive_action":
					return this.exit_inactive_action;
				case "entry_inventory_action":
					return this.entry_inventory_action;
				case "transition_transition4_action":
					return this.transition_transition4_action;
				case "transition_transition1_action":
					return this.transition_transition1_action;
				}
				return null;
			}

			public override ConditionDelegate GetConditionDelegate( string delegateName )
			{
				return null;
			}
		}

	}

}
