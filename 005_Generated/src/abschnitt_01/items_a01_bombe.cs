/*
 * Supplies the named action callbacks for the items_a01_bombe state machine. Entering unexamined
 * makes the item usable, entering off turns interaction off, and two transitions either notify
 * scenes_a01_transportwagon or move the item to pos01.
 */
namespace Generated.abschnitt_01 {
	[System.Serializable]
	public class items_a01_bombe : GalsaNia.CSharpDataBinding.LogicBase {
		private void entry_unexamined_action(object eventdata) {
			SetInteractionMode("items_a01_bombe", "use");
			SetInteractionSequence("items_a01_bombe", "use", "useSequence01");
			SetCurrentMouseOverText("items_a01_bombe", "mouseOverText01");
		}
		private void entry_off_action(object eventdata) {
			SetInteractionMode("items_a01_bombe", "none");
		}
		private void transition_undefined_action(object eventdata) {
			// Sends only the event name bombe_geused to the scene asset, with null as its data.
			SendToAsset("scenes_a01_transportwagon", "bombe_geused", null);
		}
		private void transition_undefined1_action(object eventdata) {
			SetLocation("items_a01_bombe", "pos01");
		}
		/// <summary>
		/// Names not in the switch return null, and GetConditionDelegate returns null for every
		/// name because this item has no guarded transitions.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
			switch (delegateName) {
				case "entry_unexamined_action": { return entry_unexamined_action; }
				case "entry_off_action": { return entry_off_action; }
				case "transition_undefined_action": { return transition_undefined_action; }
				case "transition_undefined1_action": { return transition_undefined1_action; }
			}
			return null;
		}
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
			return null;
		}
	}
}
