/*
 * Drives one item through named handlers that each call LogicBase with the item's own asset name.
 * Examine stages set the interaction mode, sequence and mouse-over text. The take stage removes
 * the item from the scenes and adds it to the inventory. Transition handlers notify other assets
 * or use the item. GetActionDelegate is the only way in: it maps each handler name string to a
 * delegate over the private method with the same name, so a caller must pass that exact name. No
 * conditions are defined, so every condition lookup returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_01
	{
		[Serializable]
		public class items_a01_grossraumwagon_krimi : LogicBase
		{
		

			/// <summary>
			/// Sets mode, sequence and mouse-over text together. entry_examined_action,
			/// entry_ex4_action and entry_ex5_action change only the examine sequence, so they keep
			/// whatever mode and text were last set.
			/// </summary>
			private void entry_unexamined_action(object eventdata)
			{
				SetInteractionMode("items_a01_grossraumwagon_krimi","examine");
				SetInteractionSequence("items_a01_grossraumwagon_krimi","examine","examineSequence01");
				SetCurrentMouseOverText("items_a01_grossraumwagon_krimi","mouseOverText01");
			}
			
			
			
			private void entry_examined_action(object eventdata)
			{
				SetInteractionSequence("items_a01_grossraumwagon_krimi","examine","examineSequence02");
			}
			
			
			
			private void entry_off_action(object eventdata)
			{
				SetInteractionMode("items_a01_grossraumwagon_krimi","none");
			}
			
			
			
			private void entry_take1_action(object eventdata)
			{
				SetInteractionMode("items_a01_grossraumwagon_krimi","take");
				SetInteractionSequence("items_a01_grossraumwagon_krimi","take","takeSequence01");
				SetCurrentMouseOverText("items_a01_grossraumwagon_krimi","mouseOverText02");
			}
			
			
			
			/// <summary>
			/// Removes the item from the scenes first and then adds it to the inventory; both calls
			/// use the same asset name.
			/// </summary>
			private void exit_take1_action(object eventdata)
			{
				RemoveFromScenes("items_a01_grossraumwagon_krimi");
				AddItemToInventory("items_a01_grossraumwagon_krimi");
			}
			
			
			
			private void entry_ex3_action(object eventdata)
			{
				SetInteractionMode("items_a01_grossraumwagon_krimi","use");
				SetInteractionSequence("items_a01_grossraumwagon_krimi","examine","examineSequence03");
				SetCurrentMouseOverText("items_a01_grossraumwagon_krimi","mouseOverText03");
			}
			
			
			
			private void entry_ex4_action(object eventdata)
			{
				SetInteractionSequence("items_a01_grossraumwagon_krimi","examine","examineSequence04");
			}
			
			
			
			private void entry_ex5_action(object eventdata)
			{
				SetInteractionSequence("items_a01_grossraumwagon_krimi","examine","examineSequence05");
			}
			
			
			
			/// <summary>
			/// Sends krimi_taken with no payload to tasks_persistent_01, then records
			/// krimi_inventory as true on this item.
			/// </summary>
			private void transition_undefined2_action(object eventdata)
			{
				SendToAsset("tasks_persistent_01","krimi_taken",null);
				SetProperty("items_a01_grossraumwagon_krimi","krimi_inventory",true);
			}
			
			
			
			private void transition_undefined8_action(object eventdata)
			{
				UseItem("items_a01_grossraumwagon_krimi");
			}
			
			
			
			private void transition_undefined4_action(object eventdata)
			{
				SendToAsset("topics_schriftstellerin_top_a01_schriftstellerin_buch_signieren","kill",null);
			}
			


			/// <summary>
			/// Names are matched exactly and case-sensitively. Any unknown name, including null,
			/// falls to default and yields null rather than throwing.
			/// </summary>
			public override ActionDelegate GetActionDelegate(string delegateName)
			{
				switch (delegateName)
				{
					case "entry_unexamined_action":
						return new ActionDelegate(this.entry_unexamined_action);
					
					case "entry_examined_action":
						return new ActionDelegate(this.entry_examined_action);
					
					case "entry_off_action":
						return new ActionDelegate(this.entry_off_action);
					
					case "entry_take1_action":
						return new ActionDelegate(this.entry_take1_action);
					
					case "exit_take1_action":
						return new ActionDelegate(this.exit_take1_action);
					
					case "entry_ex3_action":
						return new ActionDelegate(this.entry_ex3_action);
					
					case "entry_ex4_action":
						return new ActionDelegate(this.entry_ex4_action);
					
					case "entry_ex5_action":
						return new ActionDelegate(this.entry_ex5_action);
					
					case "transition_undefined2_action":
						return new ActionDelegate(this.transition_undefined2_action);
					
					case "transition_undefined8_action":
						return new ActionDelegate(this.transition_undefined8_action);
					
					case "transition_undefined4_action":
						return new ActionDelegate(this.transition_undefined4_action);
					
					default:
						return null;
				}
			}
			
			public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
					default:
						return null;
				}
			}
		}
	}
}
