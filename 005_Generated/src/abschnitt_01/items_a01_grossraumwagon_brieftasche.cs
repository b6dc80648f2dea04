/*
 * Runs the wallet item from its place in the carriage through pickup, inventory, a two-way choice
 * and handing it over. Picking it up removes it from scenes, adds it to the inventory and tells
 * tasks_persistent_01 it was found; opening it stores the current scene, shot and avatar position
 * and rotation on this item and loads scenes_a01_brieftasche, whose exit object reads those
 * properties back to spawn the player. The off state marks it abgeben and reports it as handed
 * over. Properties gefunden and abgeben are the shared flags set here.
 */
namespace Generated.abschnitt_01 {
	[System.Serializable]
	public class items_a01_grossraumwagon_brieftasche : GalsaNia.CSharpDataBinding.LogicBase {
		/// <summary>
		/// Interaction is turned off before abgeben is set and the task is notified, so the
		/// handed-over wallet can no longer be used afterwards.
		/// </summary>
		private void entry_off_action(object eventdata) {
			SetInteractionMode("items_a01_grossraumwagon_brieftasche", "none");
			SetProperty("items_a01_grossraumwagon_brieftasche", "abgeben", true);
			SendToAsset("tasks_persistent_01", "brieftasche_abgegeben", null);
		}
		/// <summary>
		/// Entering inventory sets gefunden to true; nothing here resets it to false.
		/// </summary>
		private void entry_inventory_action(object eventdata) {
			SetProperty("items_a01_grossraumwagon_brieftasche", "gefunden", true);
		}
		private void entry_ex2_action(object eventdata) {
			SetInteractionMode("items_a01_grossraumwagon_brieftasche", "use");
			SetInteractionSequence("items_a01_grossraumwagon_brieftasche", "examine", "examineSequence02");
			SetCurrentMouseOverText("items_a01_grossraumwagon_brieftasche", "mouseOverText02");
		}
		/// <summary>
		/// Clears any earlier choices first so only c1 and c2 are offered, then QueryChoice asks
		/// the player to pick between them.
		/// </summary>
		private void entry_choices_action(object eventdata) {
			ClearChoices();
			AddChoice("items_a01_grossraumwagon_brieftasche", "c1", "title01");
			AddChoice("items_a01_grossraumwagon_brieftasche", "c2", "title02");
			QueryChoice("items_a01_grossraumwagon_brieftasche");
		}
		private void entry_unexamined_action(object eventdata) {
			SetInteractionMode("items_a01_grossraumwagon_brieftasche", "examine");
			SetInteractionSequence("items_a01_grossraumwagon_brieftasche", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a01_grossraumwagon_brieftasche", "mouseOverText01");
		}
		/// <summary>
		/// The use sequence is set to none, so this state has use mode and mouseOverText03 without
		/// a sequence to play.
		/// </summary>
		private void entry_choice1_action(object eventdata) {
			SetInteractionMode("items_a01_grossraumwagon_brieftasche", "use");
			SetCurrentMouseOverText("items_a01_grossraumwagon_brieftasche", "mouseOverText03");
			SetInteractionSequence("items_a01_grossraumwagon_brieftasche", "use", "none");
		}
		/// <summary>
		/// Plays examineSequence04 directly instead of assigning it to an interaction.
		/// </summary>
		private void entry_choice2_action(object eventdata) {
			PlaySequence("items_a01_grossraumwagon_brieftasche", "examineSequence04");
		}
		private void entry_geigenkoffer_action(object eventdata) {
			SetInteractionMode("items_a01_grossraumwagon_brieftasche", "examine");
			SetInteractionSequence("items_a01_grossraumwagon_brieftasche", "examine", "examineSequence03");
			SetCurrentMouseOverText("items_a01_grossraumwagon_brieftasche", "mouseOverText04");
		}
		/// <summary>
		/// Removes the wallet from the inventory without touching its gefunden or abgeben flags.
		/// </summary>
		private void transition_undefined9_action(object eventdata) {
			RemoveItemFromInventory("items_a01_grossraumwagon_brieftasche");
		}
		private void transition_undefined_action(object eventdata) {
			UseItem("items_a01_grossraumwagon_brieftasche");
		}
		/// <summary>
		/// In scenes_a01_uebergang the wallet plays seq01 and no scene change happens; in any other
		/// scene its location is saved first, because scenes_a01_brieftasche has to spawn the
		/// player back from these properties when it is left.
		/// </summary>
		private void transition_undefined1_action(object eventdata) {
			if (GetCurrentScene() == "scenes_a01_uebergang") {
				PlaySequence("items_a01_grossraumwagon_brieftasche", "seq01");
			}
			else if (GetCurrentScene() != "scenes_a01_uebergang") {
				SetProperty("items_a01_grossraumwagon_brieftasche", "scene", GetCurrentScene());
				SetProperty("items_a01_grossraumwagon_brieftasche", "shot", GetCurrentShot());
				SetProperty("items_a01_grossraumwagon_brieftasche", "position", GetAvatarPosition());
				SetProperty("items_a01_grossraumwagon_brieftasche", "rotation", GetAvatarRotation());
				GoToScene("scenes_a01_brieftasche");
			}
		}
		/// <summary>
		/// Same branching as transition_undefined1: seq01 in scenes_a01_uebergang, otherwise save
		/// location and open the wallet scene.
		/// </summary>
		private void transition_undefined6_action(object eventdata) {
			if (GetCurrentScene() == "scenes_a01_uebergang") {
				PlaySequence("items_a01_grossraumwagon_brieftasche", "seq01");
			}
			else if (GetCurrentScene() != "scenes_a01_uebergang") {
				// Like transition_undefined1 this branch refreshes position and rotation,
				// so the exit respawn uses the values from this visit.
				SetProperty("items_a01_grossraumwagon_brieftasche", "scene", GetCurrentScene());
				SetProperty("items_a01_grossraumwagon_brieftasche", "shot", GetCurrentShot());
				SetProperty("items_a01_grossraumwagon_brieftasche", "position", GetAvatarPosition());
				SetProperty("items_a01_grossraumwagon_brieftasche", "rotation", GetAvatarRotation());
				GoToScene("scenes_a01_brieftasche");
			}
		}
		/// <summary>
		/// Removed from scenes before it goes into the inventory, so the item is held there and no
		/// longer shown in a scene; the task asset then receives brieftasche_gefunden.
		/// </summary>
		private void transition_undefined10_action(object eventdata) {
			RemoveFromScenes("items_a01_grossraumwagon_brieftasche");
			AddItemToInventory("items_a01_grossraumwagon_brieftasche");
			SendToAsset("tasks_persistent_01", "brieftasche_gefunden", null);
		}
		/// <summary>
		/// Maps all thirteen action names; any other name returns null, and no condition delegates
		/// exist.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
			switch (delegateName) {
				case "entry_off_action": { return entry_off_action; }
				case "entry_inventory_action": { return entry_inventory_action; }
				case "entry_ex2_action": { return entry_ex2_action; }
				case "entry_choices_action": { return entry_choices_action; }
				case "entry_unexamined_action": { return entry_unexamined_action; }
				case "entry_choice1_action": { return entry_choice1_action; }
				case "entry_choice2_action": { return entry_choice2_action; }
				case "entry_geigenkoffer_action": { return entry_geigenkoffer_action; }
				case "transition_undefined9_action": { return transition_undefined9_action; }
				case "transition_undefined_action": { return transition_undefined_action; }
				case "transition_undefined1_action": { return transition_undefined1_action; }
				case "transition_undefined6_action": { return transition_undefined6_action; }
				case "transition_undefined10_action": { return transition_undefined10_action; }
			}
			return null;
		}
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
			return null;
		}
	}
}
