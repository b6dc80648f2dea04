/*
 * Sets up the butler's interaction and starts his dialog. The State1 entry action sets talk mode,
 * an examine sequence, a mouse-over text and a no-topic sequence all at once. A separate
 * transition action calls only StartDialog. The state machine fetches both through
 * GetActionDelegate.
 */
namespace Generated.abschnitt_19
{
	[System.Serializable]
	public class characters_butler: GalsaNia.CSharpDataBinding.LogicBase
	{
#line hidden
		
		// entry action of state State1
		private void entry_State1_action(object eventdata)
		{
		    SetInteractionMode("characters_butler","talk");
		    SetInteractionSequence("characters_butler","examine","examineSequence01");
		    SetCurrentMouseOverText("characters_butler","mouseOverText01");
		    SetNoTopicSequence("characters_butler","noTalk01");
		}
		
		// action of transition undefined
		private void transition_undefined_action(object eventdata)
		{
		    // Only the character id is passed; no dialog name is given here, and eventdata is
		    // ignored.
		    StartDialog("characters_butler");
		}
		

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "entry_State1_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_State1_action);
				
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
