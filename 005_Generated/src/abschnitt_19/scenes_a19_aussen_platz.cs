/*
 * Routes scene events for scenes_a19_aussen_platz. Two transitions forward enter and leave to this
 * same scene with the original eventdata, and two more play seq01 or seq02. Only the seq02
 * transition has a condition, transition_undefined5_cond, which passes when eventdata is the
 * string scenes_a19_aussen_tuer.
 */
namespace Generated.abschnitt_19
{
	[System.Serializable]
	public class scenes_a19_aussen_platz: GalsaNia.CSharpDataBinding.LogicBase
	{
#line hidden
		
		// action of transition undefined2
		private void transition_undefined2_action(object eventdata)
		{
		    // eventdata is forwarded unchanged, so the enter receiver sees exactly what the
		    // transition was fired with.
		    SendToAsset("scenes_a19_aussen_platz","enter", eventdata);
		}
		
		// action of transition undefined3
		private void transition_undefined3_action(object eventdata)
		{
		    SendToAsset("scenes_a19_aussen_platz","leave", eventdata);
		}
		
		// action of transition undefined5
		private void transition_undefined5_action(object eventdata)
		{
		    PlaySequence("scenes_a19_aussen_platz","seq02");
		}
		
		// action of transition undefined1
		private void transition_undefined1_action(object eventdata)
		{
		    // GetConditionDelegate returns no condition for this transition.
		    PlaySequence("scenes_a19_aussen_platz","seq01");
		}
		
		// condition of transition undefined5
		private bool transition_undefined5_cond(object eventdata)
		{
		    // A null eventdata casts to null and compares false, and a non-string value throws
		    // InvalidCastException at the cast. The == comparison is ordinal and case-sensitive,
		    // so Scenes_a19_aussen_tuer would fail.
		    return (System.String)eventdata == "scenes_a19_aussen_tuer";
		}
		

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "transition_undefined2_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined2_action);
				
				case "transition_undefined3_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined3_action);
				
				case "transition_undefined5_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined5_action);
				
				case "transition_undefined1_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined1_action);
				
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
