/*
 * Handles the overalls across three states. unexamined offers only examine. examined switches to
 * use mode with a second examine sequence, a use sequence and a new text. off turns interaction
 * off. The transition action ends the item's part: it changes scene, queues seq01, removes the
 * item from scenes and sends verkleidet to tasks_process.
 */
namespace Generated.abschnitt_19
{
	[System.Serializable]
	public class items_a19_seite_transporter_latzhose: GalsaNia.CSharpDataBinding.LogicBase
	{
#line hidden
		
		// entry action of state unexamined
		private void entry_unexamined_action(object eventdata)
		{
		    SetInteractionMode("items_a19_seite_transporter_latzhose","examine");
		    SetInteractionSequence("items_a19_seite_transporter_latzhose","examine","examineSequence01");
		    SetCurrentMouseOverText("items_a19_seite_transporter_latzhose","mouseOverText01");
		}
		
		// entry action of state examined
		private void entry_examined_action(object eventdata)
		{
		    // unexamined sets no use sequence, so useSequence01 is first assigned here together
		    // with use mode.
		    SetInteractionMode("items_a19_seite_transporter_latzhose","use");
		    SetInteractionSequence("items_a19_seite_transporter_latzhose","examine","examineSequence02");
		    SetInteractionSequence("items_a19_seite_transporter_latzhose","use","useSequence01");
		    SetCurrentMouseOverText("items_a19_seite_transporter_latzhose","mouseOverText02");
		}
		
		// entry action of state off
		private void entry_off_action(object eventdata)
		{
		    SetInteractionMode("items_a19_seite_transporter_latzhose","none");
		}
		
		// action of transition undefined1
		private void transition_undefined1_action(object eventdata)
		{
		    // The order is: scene change first, then seq01 is queued, then the item is removed,
		    // then verkleidet is sent. The message carries null rather than eventdata, so its
		    // receiver gets no payload.
		    GoToScene("scenes_a19_seite");
		    EnqueueSequence("items_a19_seite_transporter_latzhose","seq01");
		    RemoveFromScenes("items_a19_seite_transporter_latzhose");
		    SendToAsset("tasks_process","verkleidet", null);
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
				
				case "transition_undefined1_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.transition_undefined1_action);
				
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
