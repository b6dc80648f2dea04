/*
 * Makes items_starter a leave hotspot. The door state sets leave mode, leaveSequence01 and a
 * mouse-over text, and the transition action moves the game to scenes_a19_aussen_platz. No
 * conditions are declared.
 */
namespace Generated.abschnitt_19
{
	[System.Serializable]
	public class items_starter: GalsaNia.CSharpDataBinding.LogicBase
	{
#line hidden
		
		// entry action of state door
		private void entry_door_action(object eventdata)
		{
		    SetInteractionMode("items_starter","leave");
		    SetInteractionSequence("items_starter","leave","leaveSequence01");
		    SetCurrentMouseOverText("items_starter","mouseOverText01");
		}
		
		// action of transition undefined
		private void transition_undefined_action(object eventdata)
		{
		    // eventdata is ignored, so the scene change does not depend on what the event carried.
		    GoToScene("scenes_a19_aussen_platz");
		}
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "entry_door_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_door_action);
				
				case "transition_undefined_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined_action);
				
				default:
					return null;
			}
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				default:
					return null;
			}
		}
	}
}
