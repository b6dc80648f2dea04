/*
 * Makes the transporter exit a leave hotspot. Entering the state door sets leave mode,
 * leaveSequence01 and a mouse-over text. The transition action moves the game to scenes_a19_seite.
 * Both handlers are reached only through the name lookup, and the condition lookup has no entries.
 */
namespace Generated.abschnitt_19
{
	[System.Serializable]
	public class items_a19_seite_transporter_ausgang: GalsaNia.CSharpDataBinding.LogicBase
	{
#line hidden
		
		// entry action of state door
		private void entry_door_action(object eventdata)
		{
		    SetInteractionMode("items_a19_seite_transporter_ausgang","leave");
		    SetInteractionSequence("items_a19_seite_transporter_ausgang","leave","leaveSequence01");
		    SetCurrentMouseOverText("items_a19_seite_transporter_ausgang","mouseOverText01");
		}
		
		// action of transition undefined
		private void transition_undefined_action(object eventdata)
		{
		    // eventdata is ignored, so the scene change happens whatever the event carried.
		    GoToScene("scenes_a19_seite");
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
