/*
 * Scripts an item with four examine stages and a use-with reaction. The ex1 to ex4 entry actions
 * each set a different examine sequence. ex1 also switches to examine mode with the first
 * mouse-over text, and ex4 drops the use-with entry, sets kaputt to true and switches to the
 * second mouse-over text. The interaction entry registers usedByItem01 with its mouse-over text.
 * Transition6 is guarded so it matches only the zwille item, and its action picks one of two
 * sequences depending on whether the steinchen item is in inventory.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class items_a07_vorderdeck_wasserflasche : LogicBase
	{
		private void entry_off_action( object eventdata )
		{
			SetInteractionMode( "items_a07_vorderdeck_wasserflasche", "none" );
			
		}
		
		private void entry_interaction_action( object eventdata )
		{
			// Registers usedByItem01 with the sequence name none; the sequences for this use are
			// played in transition_transition6_action instead.
			AddItemToInteractionList( "items_a07_vorderdeck_wasserflasche", "usedByItem01" );
			SetUsedByInteractionSequence( "items_a07_vorderdeck_wasserflasche", "usedByItem01", "none" );
			SetCurrentMouseOverTextConditioned( "items_a07_vorderdeck_wasserflasche", "usedByMo01_01", "usedByItem01", null );
			
		}
		
		private void entry_ex3_action( object eventdata )
		{
			SetInteractionSequence( "items_a07_vorderdeck_wasserflasche", "examine", "examineSequence03" );
			
		}
		
		private void entry_ex2_action( object eventdata )
		{
			SetInteractionSequence( "items_a07_vorderdeck_wasserflasche", "examine", "examineSequence02" );
			
		}
		
		private void entry_ex1_action( object eventdata )
		{
			SetInteractionMode( "items_a07_vorderdeck_wasserflasche", "examine" );
			SetInteractionSequence( "items_a07_vorderdeck_wasserflasche", "examine", "examineSequence01" );
			SetCurrentMouseOverText( "items_a07_vorderdeck_wasserflasche", "mouseOverText01" );
			
		}
		
		private void entry_ex4_action( object eventdata )
		{
			// Undoes the AddItemToInteractionList call made by entry_interaction_action for
			// usedByItem01, and marks this item's own kaputt property true next to the fourth
			// examine sequence.
			RemoveItemFromInteractionList( "items_a07_vorderdeck_wasserflasche", "usedByItem01" );
			SetInteractionSequence( "items_a07_vorderdeck_wasserflasche", "examine", "examineSequence04" );
			SetProperty( "items_a07_vorderdeck_wasserflasche", "kaputt", true );
			SetCurrentMouseOverText( "items_a07_vorderdeck_wasserflasche", "mouseOverText02" );
			
		}
		
		private void transition_transition6_action( object eventdata )
		{
			// Branches on another asset's inventory property. If items_a07_unterdeck_steinchen
			// reports true, usedBySequence01_02 plays and kaputt is sent to this item's own asset.
			// Otherwise only usedBySequence01_01 plays and no message is sent.
			if( GetProperty<bool>( "items_a07_unterdeck_steinchen", "inventory" ) )
			{
                PlaySequence("items_a07_vorderdeck_wasserflasche", "usedBySequence01_02");
                SendToAsset("items_a07_vorderdeck_wasserflasche", "kaputt", null);
				
			} else {
            
                PlaySequence("items_a07_vorderdeck_wasserflasche", "usedBySequence01_01");
				
			}
		}
		
		// conditions
		private bool transition_transition6_cond( object eventdata )
		{
			// True only when eventdata is the string items_a07_vorderdeck_zwille. Null compares
			// false, and a non-string object makes the cast throw InvalidCastException.
			return ((( string ) eventdata  == "items_a07_vorderdeck_zwille" ));
		}
		
		#region IState Members
		
		public override ActionDelegate GetActionDelegate( string delegateName )
		{
			switch (delegateName)
			{
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
					
				case "entry_interaction_action":
					return new ActionDelegate(entry_interaction_action);
					
				case "entry_ex3_action":
					return new ActionDelegate(entry_ex3_action);
					
				case "entry_ex2_action":
					return new ActionDelegate(entry_ex2_action);
					
				case "entry_ex1_action":
					return new ActionDelegate(entry_ex1_action);
					
				case "entry_ex4_action":
					return new ActionDelegate(entry_ex4_action);
					
				case "transition_transition6_action":
					return new ActionDelegate(transition_transition6_action);
					
				default:
					// Seven action names resolve here; any other name gives null.
					return null;
			}
		}
		
		public override ConditionDelegate GetConditionDelegate( string delegateName )
		{
			switch (delegateName)
			{
				case "transition_transition6_cond":
					return new ConditionDelegate(transition_transition6_cond);
					
				default:
					return null;
			}
		}
		#endregion
	}
}
