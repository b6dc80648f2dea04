/*
 * Drives the clipboard through unexamined, examined, knows and off. unexamined sets use mode,
 * useSequence01 and a text. examined and knows swap only the use sequence, to 02 and 03, and off
 * sets the mode to none. Two transitions both send start to tasks_mingame_klemmbrett. A third
 * sends eintrag to tasks_process, the name scenes_a19_eingangsbereich later reads there as a
 * boolean property.
 */
namespace Generated.abschnitt_19
{
	[System.Serializable]
	public class items_a19_wachstube_klemmbrett: GalsaNia.CSharpDataBinding.LogicBase
	{
#line hidden
		
		// entry action of state unexamined
		private void entry_unexamined_action(object eventdata)
		{
		    SetInteractionMode("items_a19_wachstube_klemmbrett","use");
		    SetInteractionSequence("items_a19_wachstube_klemmbrett","use","useSequence01");
		    SetCurrentMouseOverText("items_a19_wachstube_klemmbrett","mouseOverText01");
		}
		
		// entry action of state examined
		private void entry_examined_action(object eventdata)
		{
		    // Only the use sequence changes; mode and mouse-over text stay as unexamined set them.
		    SetInteractionSequence("items_a19_wachstube_klemmbrett","use","useSequence02");
		}
		
		// entry action of state off
		private void entry_off_action(object eventdata)
		{
		    SetInteractionMode("items_a19_wachstube_klemmbrett","none");
		}
		
		// entry action of state knows
		private void entry_knows_action(object eventdata)
		{
		    SetInteractionSequence("items_a19_wachstube_klemmbrett","use","useSequence03");
		}
		
		// action of transition undefined
		private void transition_undefined_action(object eventdata)
		{
		    // Same call as transition_undefined1_action: both transitions send start with null
		    // data, so either path gives the minigame the same message.
		    SendToAsset("tasks_mingame_klemmbrett","start", null);
		}
		
		// action of transition undefined1
		private void transition_undefined1_action(object eventdata)
		{
		    SendToAsset("tasks_mingame_klemmbrett","start", null);
		}
		
		// action of transition undefined6
		private void transition_undefined6_action(object eventdata)
		{
		    // Sends eintrag with null data. transition_undefined8_cond in
		    // scenes_a19_eingangsbereich reads GetProperty<System.Boolean> of tasks_process under
		    // that same name.
		    SendToAsset("tasks_process","eintrag", null);
		}
		

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "entry_unexamined_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_unexamined_action);
				
				case "entry_examined_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_examined_action);
				
				case "entry_off_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_off_action);
				
				case "entry_knows_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_knows_action);
				
				case "transition_undefined_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined_action);
				
				case "transition_undefined1_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined1_action);
				
				case "transition_undefined6_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined6_action);
				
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
