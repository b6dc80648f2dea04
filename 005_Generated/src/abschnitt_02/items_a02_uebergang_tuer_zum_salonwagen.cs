/*
 * Gives items_a02_uebergang_tuer_zum_salonwagen a single entry action that puts it in "leave"
 * mode, binds leaveSequence01 to that mode and shows mouseOverText01. Only that action name
 * resolves, and every condition lookup returns null.
 */
using System;

using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_02 {
 	[Serializable]
	public class items_a02_uebergang_tuer_zum_salonwagen : LogicBase {
		
		void entry_State__action(object eventdata) {
			SetInteractionMode("items_a02_uebergang_tuer_zum_salonwagen", "leave");
			SetInteractionSequence("items_a02_uebergang_tuer_zum_salonwagen", "leave", "leaveSequence01");
			SetCurrentMouseOverText("items_a02_uebergang_tuer_zum_salonwagen", "mouseOverText01");
		}
		
		public override ActionDelegate GetActionDelegate(String delegateName) {
			switch (delegateName) {
				case "entry_State__action": return entry_State__action;
			}
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(String delegateName) {
			switch (delegateName) {
			}
			return null;
		}
	}
}
