/*
 * Drives the examine-only item items_a01_brieftasche_briefe through unexamined, examined and off
 * states, selecting which examine sequence plays and turning interaction off at the end.
 */
namespace Generated.abschnitt_01 {
	[System.Serializable]
	public class items_a01_brieftasche_briefe : GalsaNia.CSharpDataBinding.LogicBase {
		private void entry_unexamined_action(object eventdata) {
			SetInteractionMode("items_a01_brieftasche_briefe", "examine");
			SetInteractionSequence("items_a01_brieftasche_briefe", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a01_brieftasche_briefe", "mouseOverText01");
		}
		/// <summary>
		/// Only the examine sequence is swapped to examineSequence02; the examine mode and
		/// mouseOverText01 set on entering unexamined stay in effect.
		/// </summary>
		private void entry_examined_action(object eventdata) {
			SetInteractionSequence("items_a01_brieftasche_briefe", "examine", "examineSequence02");
		}
		private void entry_off_action(object eventdata) {
			SetInteractionMode("items_a01_brieftasche_briefe", "none");
		}
		/// <summary>
		/// Unknown names yield null.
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
