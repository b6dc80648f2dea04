/*
 * Tracks the guard room scene. Entering raises the float counter enter_cnt, forwards enter with
 * the event data and sets inScene true. Leaving forwards leave and sets inScene false. A third
 * transition calls EnqueueSequence for seq01 rather than PlaySequence, and no conditions are
 * declared.
 */
namespace Generated.abschnitt_19
{
	[System.Serializable]
	public class scenes_a19_wachstube: GalsaNia.CSharpDataBinding.LogicBase
	{
#line hidden
		
		// action of transition undefined2
		private void transition_undefined2_action(object eventdata)
		{
		    // The counter is raised before the enter message, so anything the send runs
		    // synchronously already sees the new value; for example, 4 becomes 5 first.
		    SetProperty("scenes_a19_wachstube","enter_cnt",GetProperty<System.Single>("scenes_a19_wachstube","enter_cnt")+1);
		    SendToAsset("scenes_a19_wachstube","enter", eventdata);
		    SetProperty("scenes_a19_wachstube","inScene",true);
		}
		
		// action of transition undefined3
		private void transition_undefined3_action(object eventdata)
		{
		    SendToAsset("scenes_a19_wachstube","leave", eventdata);
		    // inScene is written true only on enter and false only here, so it reflects the last
		    // of the two transitions that ran.
		    SetProperty("scenes_a19_wachstube","inScene",false);
		}
		
		// action of transition undefined4
		private void transition_undefined4_action(object eventdata)
		{
		    EnqueueSequence("scenes_a19_wachstube","seq01");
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
				default:
					return null;
			}
		}
	}
}
