/*
 * Controls the exit object inside the brieftasche scene. Entering ausgang makes leave the active
 * mode and assigns both an examine and a leave sequence, and its transition spawns back into the
 * place recorded on the wallet item.
 */
namespace Generated.abschnitt_01 {
	[System.Serializable]
	public class items_a01_brieftasche_ausgang : GalsaNia.CSharpDataBinding.LogicBase {
		private void entry_ausgang_action(object eventdata) {
			SetInteractionMode("items_a01_brieftasche_ausgang", "leave");
			SetInteractionSequence("items_a01_brieftasche_ausgang", "examine", "examineSequence01");
			SetInteractionSequence("items_a01_brieftasche_ausgang", "leave", "leaveSequence01");
			SetCurrentMouseOverText("items_a01_brieftasche_ausgang", "mouseOverText01");
		}
		private void transition_undefined_action(object eventdata) {
			// The four properties are written by transition_undefined1 or transition_undefined6 of
			// items_a01_grossraumwagon_brieftasche just before they call GoToScene, so this
			// returns to the scene, shot, position and rotation of that visit; it reads whatever
			// those properties hold, so one of those transitions must have run first.
			SpawnInScene(GetProperty<string>("items_a01_grossraumwagon_brieftasche", "scene"), GetProperty<string>("items_a01_grossraumwagon_brieftasche", "shot"), GetProperty<string>("items_a01_grossraumwagon_brieftasche", "position"), GetProperty<string>("items_a01_grossraumwagon_brieftasche", "rotation"));
		}
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
			switch (delegateName) {
				case "entry_ausgang_action": { return entry_ausgang_action; }
				case "transition_undefined_action": { return transition_undefined_action; }
			}
			return null;
		}
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
			return null;
		}
	}
}
