/*
 * Runs the carriage window through examine and use states, a two-way choice, and its link with the
 * toothpick item. Three transitions each add one to the float property use_count, and two
 * conditions accept only events carrying the toothpick's name. Without the toothpick the window
 * lists usedByItem01 as an item that can be used on it; with it that entry is removed,
 * items_a01_grossraumwagon_geigenkoffer receives the zahnstocher event and interaction ends. The
 * choice entries play seq02 or seq01 depending on which state the chosen option leads to.
 */
namespace Generated.abschnitt_01 {
	[System.Serializable]
	public class items_a01_grossraumwagon_fenster : GalsaNia.CSharpDataBinding.LogicBase {
		private void entry_use1_action(object eventdata) {
			SetInteractionMode("items_a01_grossraumwagon_fenster", "use");
			SetInteractionSequence("items_a01_grossraumwagon_fenster", "use", "useSequence01");
			SetCurrentMouseOverText("items_a01_grossraumwagon_fenster", "mouseOverText03");
		}
		/// <summary>
		/// Only the use sequence changes; mode and mouseOverText03 stay from use1.
		/// </summary>
		private void entry_use2_action(object eventdata) {
			SetInteractionSequence("items_a01_grossraumwagon_fenster", "use", "useSequence02");
		}
		private void entry_ex1_action(object eventdata) {
			SetInteractionMode("items_a01_grossraumwagon_fenster", "examine");
			SetInteractionSequence("items_a01_grossraumwagon_fenster", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a01_grossraumwagon_fenster", "mouseOverText01");
		}
		/// <summary>
		/// Registers usedByItem01 as an item that may be used on the window, with its own sequence
		/// and a mouse-over text conditioned on that item.
		/// </summary>
		private void entry_State_6_action(object eventdata) {
			AddItemToInteractionList("items_a01_grossraumwagon_fenster", "usedByItem01");
			SetUsedByInteractionSequence("items_a01_grossraumwagon_fenster", "usedByItem01", "usedBySequence01_01");
			SetCurrentMouseOverTextConditioned("items_a01_grossraumwagon_fenster", "usedByMo01_01", "usedByItem01", null);
		}
		private void entry_use3_action(object eventdata) {
			SetInteractionMode("items_a01_grossraumwagon_fenster", "use");
			SetInteractionSequence("items_a01_grossraumwagon_fenster", "use", "useSequence03");
			SetCurrentMouseOverText("items_a01_grossraumwagon_fenster", "mouseOverText03");
		}
		/// <summary>
		/// Old choices are cleared before c1 and c2 are added, then the player is queried.
		/// </summary>
		private void entry_choices_action(object eventdata) {
			ClearChoices();
			AddChoice("items_a01_grossraumwagon_fenster", "c1", "title01");
			AddChoice("items_a01_grossraumwagon_fenster", "c2", "title02");
			QueryChoice("items_a01_grossraumwagon_fenster");
		}
		private void entry_fenster_offen_lassen_action(object eventdata) {
			PlaySequence("items_a01_grossraumwagon_fenster", "seq02");
		}
		private void entry_fenster_zu_machen_action(object eventdata) {
			PlaySequence("items_a01_grossraumwagon_fenster", "seq01");
		}
		/// <summary>
		/// Combines a use setup with useSequence04 and the same usedByItem01 registration as
		/// State_6, so the toothpick can still be applied while the window is in use mode.
		/// </summary>
		private void entry_ohne_zahnstocher_action(object eventdata) {
			SetInteractionMode("items_a01_grossraumwagon_fenster", "use");
			SetInteractionSequence("items_a01_grossraumwagon_fenster", "use", "useSequence04");
			SetCurrentMouseOverText("items_a01_grossraumwagon_fenster", "mouseOverText03");
			AddItemToInteractionList("items_a01_grossraumwagon_fenster", "usedByItem01");
			SetUsedByInteractionSequence("items_a01_grossraumwagon_fenster", "usedByItem01", "usedBySequence01_01");
			SetCurrentMouseOverTextConditioned("items_a01_grossraumwagon_fenster", "usedByMo01_01", "usedByItem01", null);
		}
		/// <summary>
		/// Removes usedByItem01 first so the toothpick can no longer be offered, then hands on
		/// zahnstocher to the violin case and turns the window off.
		/// </summary>
		private void entry_mit_zahnstocher_action(object eventdata) {
			RemoveItemFromInteractionList("items_a01_grossraumwagon_fenster", "usedByItem01");
			SendToAsset("items_a01_grossraumwagon_geigenkoffer", "zahnstocher", null);
			SetInteractionMode("items_a01_grossraumwagon_fenster", "none");
		}
		private void entry_off_action(object eventdata) {
			SetInteractionMode("items_a01_grossraumwagon_fenster", "none");
		}
		/// <summary>
		/// Reads use_count as float and writes it back plus one, so a count of 2 becomes 3;
		/// transition_undefined6 and transition_undefined9 do the same.
		/// </summary>
		private void transition_undefined1_action(object eventdata) {
			SetProperty("items_a01_grossraumwagon_fenster", "use_count", GetProperty<float>("items_a01_grossraumwagon_fenster", "use_count") + 1);
		}
		private void transition_undefined6_action(object eventdata) {
			SetProperty("items_a01_grossraumwagon_fenster", "use_count", GetProperty<float>("items_a01_grossraumwagon_fenster", "use_count") + 1);
		}
		private void transition_undefined9_action(object eventdata) {
			SetProperty("items_a01_grossraumwagon_fenster", "use_count", GetProperty<float>("items_a01_grossraumwagon_fenster", "use_count") + 1);
		}
		/// <summary>
		/// eventdata is cast to string: null gives null and returns false, any other non-string
		/// object throws InvalidCastException, and only the exact text
		/// items_a01_salonwagen_zahnstocher returns true.
		/// </summary>
		private bool transition_undefined13_cond(object eventdata) {
			return (string)eventdata == "items_a01_salonwagen_zahnstocher";
		}
		private bool transition_undefined14_cond(object eventdata) {
			return (string)eventdata == "items_a01_salonwagen_zahnstocher";
		}
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName) {
			switch (delegateName) {
				case "entry_use1_action": { return entry_use1_action; }
				case "entry_use2_action": { return entry_use2_action; }
				case "entry_ex1_action": { return entry_ex1_action; }
				case "entry_State_6_action": { return entry_State_6_action; }
				case "entry_use3_action": { return entry_use3_action; }
				case "entry_choices_action": { return entry_choices_action; }
				case "entry_fenster_offen_lassen_action": { return entry_fenster_offen_lassen_action; }
				case "entry_fenster_zu_machen_action": { return entry_fenster_zu_machen_action; }
				case "entry_ohne_zahnstocher_action": { return entry_ohne_zahnstocher_action; }
				case "entry_mit_zahnstocher_action": { return entry_mit_zahnstocher_action; }
				case "entry_off_action": { return entry_off_action; }
				case "transition_undefined1_action": { return transition_undefined1_action; }
				case "transition_undefined6_action": { return transition_undefined6_action; }
				case "transition_undefined9_action": { return transition_undefined9_action; }
			}
			return null;
		}
		/// <summary>
		/// Only the two toothpick conditions resolve; other names give null.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName) {
			switch (delegateName) {
				case "transition_undefined13_cond": { return transition_undefined13_cond; }
				case "transition_undefined14_cond": { return transition_undefined14_cond; }
			}
			return null;
		}
	}
}
