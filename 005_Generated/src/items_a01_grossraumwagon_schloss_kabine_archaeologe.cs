/*
 * Models a lock through named handlers. Examine and use stages set its mode, sequences and
 * mouse-over text. A locked stage registers three used-by items, each with its own sequence and
 * conditioned mouse-over text. An off stage unregisters items and shows the offen visual state. A
 * condition handler tests whether the event data names items_a01_uebergang_zange, and the matching
 * action sets the offen property to true. Both lookup methods return delegates only for exact
 * handler names.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_01
	{
		[Serializable]
		public class items_a01_grossraumwagon_schloss_kabine_archaeologe : LogicBase
		{
		

			private void entry_off_action(object eventdata)
			{
				RemoveItemFromInteractionList("items_a01_grossraumwagon_schloss_kabine_archaeologe","usedByItem01");
				RemoveItemFromInteractionList("items_a01_grossraumwagon_schloss_kabine_archaeologe","usedByItem02");
				SetInteractionMode("items_a01_grossraumwagon_schloss_kabine_archaeologe","none");
				SetVisualState("items_a01_grossraumwagon_schloss_kabine_archaeologe","offen");
			}
			
			
			
			/// <summary>
			/// Each used-by slot is set up with the same three steps in the same order: add it to
			/// the list, set its sequence, then set its conditioned mouse-over text. usedByItem01
			/// gets the sequence none, while usedByItem02 and usedByItem03 get their own sequences.
			/// The last argument of each conditioned text call is null.
			/// </summary>
			private void entry_verschlossen_action(object eventdata)
			{
				AddItemToInteractionList("items_a01_grossraumwagon_schloss_kabine_archaeologe","usedByItem01");
				SetUsedByInteractionSequence("items_a01_grossraumwagon_schloss_kabine_archaeologe","usedByItem01","none");
				SetCurrentMouseOverTextConditioned("items_a01_grossraumwagon_schloss_kabine_archaeologe","usedByMo01_01","usedByItem01",null);
				AddItemToInteractionList("items_a01_grossraumwagon_schloss_kabine_archaeologe","usedByItem02");
				SetUsedByInteractionSequence("items_a01_grossraumwagon_schloss_kabine_archaeologe","usedByItem02","usedBySequence02_01");
				SetCurrentMouseOverTextConditioned("items_a01_grossraumwagon_schloss_kabine_archaeologe","usedByMo02_01","usedByItem02",null);
				AddItemToInteractionList("items_a01_grossraumwagon_schloss_kabine_archaeologe","usedByItem03");
				SetUsedByInteractionSequence("items_a01_grossraumwagon_schloss_kabine_archaeologe","usedByItem03","usedBySequence03_01");
				SetCurrentMouseOverTextConditioned("items_a01_grossraumwagon_schloss_kabine_archaeologe","usedByMo03_01","usedByItem03",null);
			}
			
			
			
			/// <summary>
			/// This handler and entry_use1_action differ only in the use sequence: useSequence02
			/// here, useSequence01 there. Both share examineSequence02 and mouseOverText02.
			/// </summary>
			private void entry_use2_action(object eventdata)
			{
				SetInteractionMode("items_a01_grossraumwagon_schloss_kabine_archaeologe","use");
				SetInteractionSequence("items_a01_grossraumwagon_schloss_kabine_archaeologe","use","useSequence02");
				SetInteractionSequence("items_a01_grossraumwagon_schloss_kabine_archaeologe","examine","examineSequence02");
				SetCurrentMouseOverText("items_a01_grossraumwagon_schloss_kabine_archaeologe","mouseOverText02");
			}
			
			
			
			private void entry_use1_action(object eventdata)
			{
				SetInteractionMode("items_a01_grossraumwagon_schloss_kabine_archaeologe","use");
				SetInteractionSequence("items_a01_grossraumwagon_schloss_kabine_archaeologe","use","useSequence01");
				SetInteractionSequence("items_a01_grossraumwagon_schloss_kabine_archaeologe","examine","examineSequence02");
				SetCurrentMouseOverText("items_a01_grossraumwagon_schloss_kabine_archaeologe","mouseOverText02");
			}
			
			
			
			private void entry_unexamined_action(object eventdata)
			{
				SetInteractionMode("items_a01_grossraumwagon_schloss_kabine_archaeologe","examine");
				SetInteractionSequence("items_a01_grossraumwagon_schloss_kabine_archaeologe","examine","examineSequence01");
				SetCurrentMouseOverText("items_a01_grossraumwagon_schloss_kabine_archaeologe","mouseOverText01");
			}
			
			
			
			/// <summary>
			/// Sets only the offen property. The visual state offen is applied separately, in
			/// entry_off_action.
			/// </summary>
			private void transition_undefined3_action(object eventdata)
			{
				SetProperty("items_a01_grossraumwagon_schloss_kabine_archaeologe","offen",true);
			}
			
			/// <summary>
			/// Casts the event data to string, so null compares as not equal and returns false,
			/// while a non-string value throws InvalidCastException. Only the exact, case-sensitive
			/// name items_a01_uebergang_zange returns true.
			/// </summary>
			private bool transition_undefined3_cond(object eventdata)
			{
				return ((string)eventdata == "items_a01_uebergang_zange");
			}
			


			public override ActionDelegate GetActionDelegate(string delegateName)
			{
				switch (delegateName)
				{
					case "entry_off_action":
						return new ActionDelegate(this.entry_off_action);
					
					case "entry_verschlossen_action":
						return new ActionDelegate(this.entry_verschlossen_action);
					
					case "entry_use2_action":
						return new ActionDelegate(this.entry_use2_action);
					
					case "entry_use1_action":
						return new ActionDelegate(this.entry_use1_action);
					
					case "entry_unexamined_action":
						return new ActionDelegate(this.entry_unexamined_action);
					
					case "transition_undefined3_action":
						return new ActionDelegate(this.transition_undefined3_action);
					
					default:
						return null;
				}
			}
			
			/// <summary>
			/// transition_undefined3_cond is the only condition exposed; any other name yields
			/// null.
			/// </summary>
			public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
					case "transition_undefined3_cond":
						return new ConditionDelegate(this.transition_undefined3_cond);
					
					default:
						return null;
				}
			}
		}
	}
}
