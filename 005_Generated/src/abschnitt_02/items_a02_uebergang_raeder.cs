/*
 * Switches items_a02_uebergang_raeder between an unexamined state and an off state. The unexamined
 * state sets examine mode, examineSequence01 and mouseOverText01. The off state sets the mode to
 * "none".
 */
using System;

using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_02 {
 	[Serializable]
	public class items_a02_uebergang_raeder : LogicBase {
		
		void entry_unexamined_action(object eventdata) {
			SetInteractionMode("items_a02_uebergang_raeder", "examine");
			SetInteractionSequence("items_a02_uebergang_raeder", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a02_uebergang_raeder", "mouseOverText01");
		}
		
		void entry_off_action(object eventdata) {
			// Only the mode changes here; the examine sequence and mouse-over text set on entry to
			// unexamined are left as they are.
			SetInteractionMode("items_a02_uebergang_raeder", "none");
		}
		
		public override ActionDelegate GetActionDelegate(String delegateName) {
			switch (delegateName) {
				case "entry_unexamined_action": return entry_unexamined_action;
				case "entry_off_action": return entry_off_action;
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
