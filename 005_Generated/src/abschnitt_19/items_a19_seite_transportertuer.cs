/*
 * Drives the transporter door through the states closed, ex1, use1, ex2 and open. closed registers
 * usedByItem01 twice, once plainly and once under the condition verbogen, each with its own
 * used-by sequence and mouse-over setup. open removes both registrations again, then sets use
 * mode. The examine and use states swap mode, sequence and mouse-over texts 01 to 04. The
 * transition action moves to scenes_a19_seite_transporter.
 */
namespace Generated.abschnitt_19
{
	[System.Serializable]
	public class items_a19_seite_transportertuer: GalsaNia.CSharpDataBinding.LogicBase
	{
#line hidden
		
		// entry action of state closed
		private void entry_closed_action(object eventdata)
		{
		    AddItemToInteractionList("items_a19_seite_transportertuer","usedByItem01");
		    // Each plain call is paired with a Conditioned call for verbogen, and
		    // entry_open_action removes both. Any new conditioned registration added here would
		    // need its own removal there.
		    AddItemToInteractionListConditioned("items_a19_seite_transportertuer","usedByItem01","verbogen");
		    SetUsedByInteractionSequence("items_a19_seite_transportertuer","usedByItem01","usedBySequence01_01");
		    // The plain registration gets usedBySequence01_01 and the verbogen one gets
		    // usedBySequence01_02, so the condition chooses which sequence plays.
		    SetUsedByInteractionSequenceConditioned("items_a19_seite_transportertuer","usedByItem01","usedBySequence01_02","verbogen");
		    // Both lines set the same id usedByMo01_01, the first with a null condition and the
		    // second for verbogen, so the text is the same in both cases.
		    SetCurrentMouseOverTextConditioned("items_a19_seite_transportertuer","usedByMo01_01","usedByItem01", null);
		    SetCurrentMouseOverTextConditioned("items_a19_seite_transportertuer","usedByMo01_01","usedByItem01","verbogen");
		}
		
		// entry action of state ex1
		private void entry_ex1_action(object eventdata)
		{
		    SetInteractionMode("items_a19_seite_transportertuer","examine");
		    SetInteractionSequence("items_a19_seite_transportertuer","examine","examineSequence01");
		    SetCurrentMouseOverText("items_a19_seite_transportertuer","mouseOverText01");
		}
		
		// entry action of state use1
		private void entry_use1_action(object eventdata)
		{
		    SetInteractionMode("items_a19_seite_transportertuer","use");
		    SetInteractionSequence("items_a19_seite_transportertuer","use","useSequence01");
		    SetCurrentMouseOverText("items_a19_seite_transportertuer","mouseOverText02");
		}
		
		// entry action of state ex2
		private void entry_ex2_action(object eventdata)
		{
		    SetInteractionMode("items_a19_seite_transportertuer","examine");
		    SetInteractionSequence("items_a19_seite_transportertuer","examine","examineSequence02");
		    SetCurrentMouseOverText("items_a19_seite_transportertuer","mouseOverText03");
		}
		
		// entry action of state open
		private void entry_open_action(object eventdata)
		{
		    // Mirrors entry_closed_action by removing the unconditioned entry and the verbogen
		    // entry separately.
		    RemoveItemFromInteractionList("items_a19_seite_transportertuer","usedByItem01");
		    RemoveItemFromInteractionListConditioned("items_a19_seite_transportertuer","usedByItem01","verbogen");
		    SetInteractionMode("items_a19_seite_transportertuer","use");
		    SetInteractionSequence("items_a19_seite_transportertuer","use","useSequence02");
		    SetCurrentMouseOverText("items_a19_seite_transportertuer","mouseOverText04");
		}
		
		// action of transition undefined1
		private void transition_undefined1_action(object eventdata)
		{
		    // Passes only the scene id; eventdata is not used.
		    GoToScene("scenes_a19_seite_transporter");
		}
		

		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "entry_closed_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_closed_action);
				
				case "entry_ex1_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_ex1_action);
				
				case "entry_use1_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_use1_action);
				
				case "entry_ex2_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_ex2_action);
				
				case "entry_open_action":
					return new GalsaNia.CSharpDataBinding.ActionDelegate(this.entry_open_action);
				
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
