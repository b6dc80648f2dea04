/*
 * Gives the violin item one examinable state and an off state with no interaction; it has no
 * transitions or conditions.
 */
namespace Generated.abschnitt_01 {
	[System.Serializable]
	public class items_a01_grossraumwagon_geige : GalsaNia.CSharpDataBinding.LogicBase {
		private void entry_unexamined_action(object eventdata) {
			SetInteractionMode("items_a01_grossraumwagon_geige", "examine");
			SetInteractionSequence("items_a01_grossraumwagon_geige", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a01_grossraumwagon_geige", "mouseOverText01");
		}
		private void entry_off_action(object eventdata) {
			SetInteractionMode("items_a01_grossraumwagon_geige", "none");
		}
		/// <summary>
		/// Only the two entry action names resolve; any other name returns null.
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
