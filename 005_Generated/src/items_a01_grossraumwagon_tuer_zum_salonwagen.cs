/*
 * Configures a door leading to scenes_a01_salonwagen. The first stage sets leave mode with examine
 * and leave sequences and mouse-over text. Later stages swap or clear the leave sequence, and
 * three transition handlers switch to that scene's default shot. Handlers are reached by exact
 * name through GetActionDelegate.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_01
	{
		[Serializable]
		public class items_a01_grossraumwagon_tuer_zum_salonwagen : LogicBase
		{
		

			private void entry_first_action(object eventdata)
			{
				SetInteractionMode("items_a01_grossraumwagon_tuer_zum_salonwagen","leave");
				SetInteractionSequence("items_a01_grossraumwagon_tuer_zum_salonwagen","examine","examineSequence01");
				SetInteractionSequence("items_a01_grossraumwagon_tuer_zum_salonwagen","leave","leaveSequence01");
				SetCurrentMouseOverText("items_a01_grossraumwagon_tuer_zum_salonwagen","mouseOverText01");
			}
			
			
			
			/// <summary>
			/// Setting the leave sequence to none replaces leaveSequence01 or leaveSequence03 set
			/// by the other stages. The handler also sends araber, with no payload, to
			/// scenes_a01_salonwagen.
			/// </summary>
			private void entry_door_open_action(object eventdata)
			{
				SetInteractionSequence("items_a01_grossraumwagon_tuer_zum_salonwagen","leave","none");
				SendToAsset("scenes_a01_salonwagen","araber",null);
			}
			
			
			
			private void entry_normal_action(object eventdata)
			{
				SetInteractionSequence("items_a01_grossraumwagon_tuer_zum_salonwagen","leave","leaveSequence03");
			}
			
			
			
			private void transition_undefined1_action(object eventdata)
			{
				GoToShot("scenes_a01_salonwagen","default");
			}
			
			
			
			/// <summary>
			/// Sets zusammengestossen to true first and then changes shot. The other two
			/// transitions change to the same shot without setting any property.
			/// </summary>
			private void transition_undefined2_action(object eventdata)
			{
				SetProperty("items_a01_grossraumwagon_tuer_zum_salonwagen","zusammengestossen",true);
				GoToShot("scenes_a01_salonwagen","default");
			}
			
			
			
			private void transition_undefined3_action(object eventdata)
			{
				GoToShot("scenes_a01_salonwagen","default");
			}
			


			public override ActionDelegate GetActionDelegate(string delegateName)
			{
				switch (delegateName)
				{
					case "entry_first_action":
						return new ActionDelegate(this.entry_first_action);
					
					case "entry_door_open_action":
						return new ActionDelegate(this.entry_door_open_action);
					
					case "entry_normal_action":
						return new ActionDelegate(this.entry_normal_action);
					
					case "transition_undefined1_action":
						return new ActionDelegate(this.transition_undefined1_action);
					
					case "transition_undefined2_action":
						return new ActionDelegate(this.transition_undefined2_action);
					
					case "transition_undefined3_action":
						return new ActionDelegate(this.transition_undefined3_action);
					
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
