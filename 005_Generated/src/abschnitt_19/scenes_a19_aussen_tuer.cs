/*
 * Routes scene events for the outside door. enter and leave are forwarded to this scene with the
 * event's data. seq01 plays on a transition guarded by transition_undefined4_cond, which passes
 * only when eventdata is scenes_a19_aussen_platz.
 */
namespace Generated.abschnitt_19
{
	[System.Serializable]
	public class scenes_a19_aussen_tuer: GalsaNia.CSharpDataBinding.LogicBase
	{
#line hidden
		
		// action of transition undefined2
		private void transition_undefined2_action(object eventdata)
		{
		    SendToAsset("scenes_a19_aussen_tuer","enter", eventdata);
		}
		
		// action of transition undefined3
		private void transition_undefined3_action(object eventdata)
		{
		    SendToAsset("scenes_a19_aussen_tuer","leave", eventdata);
		}
		
		// action of transition undefined4
		private void transition_undefined4_action(object eventdata)
		{
		    PlaySequence("scenes_a19_aussen_tuer","seq01");
		}
		
		// condition of transition undefined4
		private bool transition_undefined4_cond(object eventdata)
		{
		    // Null yields false and a non-string throws InvalidCastException, and the match is
		    // exact and case-sensitive. Like scenes_a19_aussen_platz, which checks for this
		    // scene's id, this check looks for the other scene's id.
		    return (System.String)eventdata == "scenes_a19_aussen_platz";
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
				
				default:
					return null;
			}
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "transition_undefined4_cond":
					return new GalsaNia.CSharpDataBinding.ConditionDelegate(this.transition_undefined4_cond);
				
				default:
					return null;
			}
		}
	}
}
