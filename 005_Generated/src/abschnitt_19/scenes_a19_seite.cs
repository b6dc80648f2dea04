/*
 * Routes events for scenes_a19_seite. enter and leave are forwarded to this scene with the event's
 * data, and two transitions play seq01 or seq02. Only the seq02 transition has a condition,
 * transition_undefined5_cond, which passes when eventdata is exactly scenes_a19_dach.
 */
namespace Generated.abschnitt_19
{
	[System.Serializable]
	public class scenes_a19_seite: GalsaNia.CSharpDataBinding.LogicBase
	{
#line hidden
		
		// action of transition undefined2
		private void transition_undefined2_action(object eventdata)
		{
		    SendToAsset("scenes_a19_seite","enter", eventdata);
		}
		
		// action of transition undefined3
		private void transition_undefined3_action(object eventdata)
		{
		    SendToAsset("scenes_a19_seite","leave", eventdata);
		}
		
		// action of transition undefined4
		private void transition_undefined4_action(object eventdata)
		{
		    // GetConditionDelegate returns no condition for this transition.
		    PlaySequence("scenes_a19_seite","seq01");
		}
		
		// action of transition undefined5
		private void transition_undefined5_action(object eventdata)
		{
		    PlaySequence("scenes_a19_seite","seq02");
		}
		
		// condition of transition undefined5
		private bool transition_undefined5_cond(object eventdata)
		{
		    // Null gives false and a non-string throws InvalidCastException at the cast. Any other
		    // id, such as scenes_a19_seite_transporter, fails the exact, case-sensitive
		    // comparison.
		    return (System.String)eventdata == "scenes_a19_dach";
		}
		

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "transition_undefined2_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined2_action);
				
				case "transition_undefined3_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined3_action);
				
				case "transition_undefined4_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined4_action);
				
				case "transition_undefined5_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined5_action);
				
				default:
					return null;
			}
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "transition_undefined5_cond":
					return new GalsaNia.CSharpDataBinding.ConditionDelegate(this.transition_undefined5_cond);
				
				default:
					return null;
			}
		}
	}
}
