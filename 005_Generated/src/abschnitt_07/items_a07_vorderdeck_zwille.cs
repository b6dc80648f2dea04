/*
 * Scripts an inventory item. Leaving the inactive state adds it to the inventory. Entering the
 * inventory state makes it usable, with an examine sequence and a use-with entry. Entering off
 * clears its mode and removes it from the inventory. The transition actions use the item, remove
 * it from the inventory, or play usedBySequence01_01, and only that last one is guarded, by a
 * condition that matches the steinchen item.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class items_a07_vorderdeck_zwille : LogicBase
	{
		private void entry_inventory_action( object eventdata )
		{
			SetInteractionMode( "items_a07_vorderdeck_zwille", "use" );
			SetCurrentMouseOverText( "items_a07_vorderdeck_zwille", "mouseOverText01" );
			SetInteractionSequence( "items_a07_vorderdeck_zwille", "examine", "examineSequence01" );
			AddItemToInteractionList( "items_a07_vorderdeck_zwille", "usedByItem01" );
			// Here the usedByItem01 text goes through the cross-referenced variant, while the
			// wasserflasche item uses the conditioned one with a null last argument.
			SetCurrentMouseOverTextCrossreferenced( "items_a07_vorderdeck_zwille", "usedByMo01_01", "usedByItem01" );
			
		}
		
		private void exit_inactive_action( object eventdata )
		{
			// Because this runs on exit rather than entry, the item joins the inventory whenever
			// it leaves the inactive state, whichever state follows.
			AddItemToInventory( "items_a07_vorderdeck_zwille" );
			
		}
		
		private void entry_off_action( object eventdata )
		{
			SetInteractionMode( "items_a07_vorderdeck_zwille", "none" );
			RemoveItemFromInventory( "items_a07_vorderdeck_zwille" );
			
		}
		
		private void transition_transition_action( object eventdata )
		{
			UseItem( "items_a07_vorderdeck_zwille" );
			
		}
		
		private void transition_transition1_action( object eventdata )
		{
			RemoveItemFromInventory( "items_a07_vorderdeck_zwille" );
			
		}
		
		private void transition_transition2_action( object eventdata )
		{
			PlaySequence( "items_a07_vorderdeck_zwille", "usedBySequence01_01" );
			
		}
		
		// conditions
		private bool transition_transition2_cond( object eventdata )
		{
			// True only for the event data string items_a07_unterdeck_steinchen. Null compares
			// false, and a non-string object throws on the cast.
			return ((( string ) eventdata  == "items_a07_unterdeck_steinchen" ));
		}
		
		#region IState Members
		
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch (delegateName)
			{
				case "entry_inventory_action":
					return new ActionDelegate(entry_inventory_action);
					
				case "exit_inactive_action":
					return new ActionDelegate(exit_inactive_action);
					
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
					
				case "transition_transition_action":
					return new ActionDelegate(transition_transition_action);
					
				case "transition_transition1_action":
					return new ActionDelegate(transition_transition1_action);
					
				case "transition_transition2_action":
					return new ActionDelegate(transition_transition2_action);
					
				default:
					return null;
			}
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			switch (delegateName)
			{
				case "transition_transition2_cond":
					return new ConditionDelegate(transition_transition2_cond);
					
				default:
					return null;
			}
		}
		#endregion
	}
}
