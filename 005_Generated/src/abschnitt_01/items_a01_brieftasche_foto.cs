/*
 * Drives the photo item in the wallet scene through unexamined, examined, use1 and off states.
 * Each examine-side entry sets mode, sequence and mouse-over text together, the use1 entry
 * switches it to a use interaction, and off turns interaction off; no conditions guard its
 * transitions.
 */
namespace Generated.abschnitt_01 {
	[System.Serializable]
	public class items_a01_brieftasche_foto : GalsaNia.CSharpDataBinding.LogicBase {
		private void entry_unexamined_action(object eventdata) {
			SetInteractionMode("items_a01_brieftasche_foto", "examine");
			SetInteractionSequence("items_a01_brieftasche_foto", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a01_brieftasche_foto", "mouseOverText01");
		}
		/// <summary>
		/// Sets the mode to examine again along with examineSequence02 and mouseOverText02, so this
		/// state does not depend on the mode left by the state before it.
		/// </summary>
		private void entry_examined_action(object eventdata) {
			SetInteractionMode("items_a01_brieftasche_foto", "examine");
			SetInteractionSequence("items_a01_brieftasche_foto", "examine", "examineSequence02");
			SetCurrentMouseOverText("items_a01_brieftasche_foto", "mouseOverText02");
		}
		private void entry_off_action(object eventdata) {
			SetInteractionMode("items_a01_brieftasche_foto", "none");
		}
		/// <summary>
		/// Sequence, mode and text all change here, giving the use interaction its own
		/// mouseOverText03 instead of the examine texts.
		/// </summary>
		private void entry_use1_action(object eventdata) {
			SetInteractionSequence("items_a01_brieftasche_foto", "use", "useSequence01");
			SetInteractionMode("items_a01_brieftasche_foto", "use");
			SetCurrentMouseOverText("items_a01_brieftasche_foto", "mouseOverText03");
		}
		/// <summary>
		/// Unknown names return null.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
			switch (delegateName) {
				case "entry_unexamined_action": { return entry_unexamined_action; }
				case "entry_examined_action": { return entry_examined_action; }
				case "entry_off_action": { return entry_off_action; }
				case "entry_use1_action": { return entry_use1_action; }
			}
			return null;
		}
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
			return null;
		}
	}
}
