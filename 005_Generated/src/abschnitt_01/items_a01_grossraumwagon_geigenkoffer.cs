/*
 * Runs the violin case through three examine stages, a use stage and an off state, and reports to
 * other assets from two transitions. The window item sends it the zahnstocher event; one
 * transition tells tasks_persistent_01 that pistole_gefunden happened and another sends talk to
 * characters_geiger.
 */
namespace Generated.abschnitt_01 {
	[System.Serializable]
	public class items_a01_grossraumwagon_geigenkoffer : GalsaNia.CSharpDataBinding.LogicBase {
		private void entry_off_action(object eventdata) {
			SetInteractionMode("items_a01_grossraumwagon_geigenkoffer", "none");
		}
		/// <summary>
		/// Switches to examineSequence03 without changing mode or mouse-over text, unlike
		/// entry_ex3, which also sets the mode to examine.
		/// </summary>
		private void entry_geiger_weg_action(object eventdata) {
			SetInteractionSequence("items_a01_grossraumwagon_geigenkoffer", "examine", "examineSequence03");
		}
		private void entry_use2_action(object eventdata) {
			SetInteractionMode("items_a01_grossraumwagon_geigenkoffer", "use");
			SetInteractionSequence("items_a01_grossraumwagon_geigenkoffer", "use", "useSequence02");
			SetCurrentMouseOverText("items_a01_grossraumwagon_geigenkoffer", "mouseOverText02");
		}
		/// <summary>
		/// Sets the mode to examine but leaves the mouse-over text as the previous state set it.
		/// </summary>
		private void entry_ex3_action(object eventdata) {
			SetInteractionMode("items_a01_grossraumwagon_geigenkoffer", "examine");
			SetInteractionSequence("items_a01_grossraumwagon_geigenkoffer", "examine", "examineSequence03");
		}
		private void entry_ex2_action(object eventdata) {
			SetInteractionSequence("items_a01_grossraumwagon_geigenkoffer", "examine", "examineSequence02");
		}
		private void entry_ex1_action(object eventdata) {
			SetInteractionMode("items_a01_grossraumwagon_geigenkoffer", "examine");
			SetInteractionSequence("items_a01_grossraumwagon_geigenkoffer", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a01_grossraumwagon_geigenkoffer", "mouseOverText01");
		}
		/// <summary>
		/// Passes no data; the task asset only receives the event name pistole_gefunden.
		/// </summary>
		private void transition_undefined4_action(object eventdata) {
			SendToAsset("tasks_persistent_01", "pistole_gefunden", null);
		}
		/// <summary>
		/// Sends talk to characters_geiger with null data.
		/// </summary>
		private void transition_undefined5_action(object eventdata) {
			SendToAsset("characters_geiger", "talk", null);
		}
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
			switch (delegateName) {
				case "entry_off_action": { return entry_off_action; }
				case "entry_geiger_weg_action": { return entry_geiger_weg_action; }
				case "entry_use2_action": { return entry_use2_action; }
				case "entry_ex3_action": { return entry_ex3_action; }
				case "entry_ex2_action": { return entry_ex2_action; }
				case "entry_ex1_action": { return entry_ex1_action; }
				case "transition_undefined4_action": { return transition_undefined4_action; }
				case "transition_undefined5_action": { return transition_undefined5_action; }
			}
			return null;
		}
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
			return null;
		}
	}
}
