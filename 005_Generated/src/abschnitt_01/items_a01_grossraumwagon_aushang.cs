/*
 * Drives the notice item in the Grossraumwagon through unexamined, examined and off states,
 * changing only which examine sequence plays once it has been looked at.
 */
namespace Generated.abschnitt_01 {
	[System.Serializable]
	public class items_a01_grossraumwagon_aushang : GalsaNia.CSharpDataBinding.LogicBase {
		private void entry_unexamined_action(object eventdata) {
			SetInteractionMode("items_a01_grossraumwagon_aushang", "examine");
			SetInteractionSequence("items_a01_grossraumwagon_aushang", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a01_grossraumwagon_aushang", "mouseOverText01");
		}
		/// <summary>
		/// Switches to examineSequence02 only, so the mode and mouseOverText01 from unexamined
		/// carry over.
		/// </summary>
		private void entry_examined_action(object eventdata) {
			SetInteractionSequence("items_a01_grossraumwagon_aushang", "examine", "examineSequence02");
		}
		private void entry_off_action(object eventdata) {
			SetInteractionMode("items_a01_grossraumwagon_aushang", "none");
		}
		/// <summary>
		/// Names outside the three entries return null.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
			switch (delegateName) {
				case "entry_unexamined_action": { return entry_unexamined_action; }
				case "entry_examined_action": { return entry_examined_action; }
				case "entry_off_action": { return entry_off_action; }
			}
			return null;
		}
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
			return null;
		}
	}
}
