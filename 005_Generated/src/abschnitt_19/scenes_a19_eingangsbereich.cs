/*
 * Routes events for the entrance area. On enter the scene gets the message and the float counter
 * enter_cnt goes up by one. leave is forwarded too, and three transitions play seq01, seq02 or
 * seq03, with the seq02 one also setting verkleidet_entered true. transition_undefined8_cond
 * returns the boolean property eintrag of tasks_process.
 */
namespace Generated.abschnitt_19
{
	[System.Serializable]
	public class scenes_a19_eingangsbereich: GalsaNia.CSharpDataBinding.LogicBase
	{
#line hidden
		
		// action of transition undefined2
		private void transition_undefined2_action(object eventdata)
		{
		    SendToAsset("scenes_a19_eingangsbereich","enter", eventdata);
		    // A read, add and write on a Single: if enter_cnt reads 2 it becomes 3. Above 16777216
		    // a float cannot hold every whole number, so adding 1 stops changing the value. The
		    // send on the line above runs first, so anything it calls synchronously still sees the
		    // old count.
		    SetProperty("scenes_a19_eingangsbereich","enter_cnt",GetProperty<System.Single>("scenes_a19_eingangsbereich","enter_cnt")+1);
		}
		
		// action of transition undefined3
		private void transition_undefined3_action(object eventdata)
		{
		    SendToAsset("scenes_a19_eingangsbereich","leave", eventdata);
		}
		
		// action of transition undefined5
		private void transition_undefined5_action(object eventdata)
		{
		    PlaySequence("scenes_a19_eingangsbereich","seq01");
		}
		
		// action of transition undefined9
		private void transition_undefined9_action(object eventdata)
		{
		    PlaySequence("scenes_a19_eingangsbereich","seq02");
		    // Set right after seq02 is started; nothing in this class sets it back to false.
		    SetProperty("scenes_a19_eingangsbereich","verkleidet_entered",true);
		}
		
		// action of transition undefined11
		private void transition_undefined11_action(object eventdata)
		{
		    PlaySequence("scenes_a19_eingangsbereich","seq03");
		}
		
		// condition of transition undefined8
		private bool transition_undefined8_cond(object eventdata)
		{
		    // Returns the stored value as is. This class never writes it; the clipboard only sends
		    // a message of that name.
		    return GetProperty<System.Boolean>("tasks_process","eintrag");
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
				
				case "transition_undefined9_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined9_action);
				
				case "transition_undefined11_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined11_action);
				
				default:
					return null;
			}
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "transition_undefined8_cond":
					return new GalsaNia.CSharpDataBinding.ConditionDelegate(this.transition_undefined8_cond);
				
				default:
					return null;
			}
		}
	}
}
