/*
 * Gives the banknotes item one examinable state and an off state that removes interaction; it has
 * no transitions or conditions of its own.
 */
namespace Generated.abschnitt_01 {
	[System.Serializable]
	public class items_a01_brieftasche_geldscheine : GalsaNia.CSharpDataBinding.LogicBase {
		private void entry_unexamined_action(object eventdata) {
			SetInteractionMode("items_a01_brieftasche_geldscheine", "examine");
			SetInteractionSequence("items_a01_brieftasche_geldscheine", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a01_brieftasche_geldscheine", "mouseOverText01");
		}
		private void entry_off_action(object eventdata) {
			SetInteractionMode("items_a01_brieftasche_geldscheine", "none");
		}
		/// <summary>
		/// Only the two entry actions are resolvable; every other name returns null.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
			switch (delegateName) {
				case "entry_unexamined_action": { return entry_unexamined_action; }
				case "entry_off_action": { return entry_off_action; }
			}
			return null;
		}
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
			return null;
		}
	}
}
