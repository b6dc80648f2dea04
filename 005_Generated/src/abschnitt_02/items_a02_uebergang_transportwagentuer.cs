/*
 * Defines three entry actions for items_a02_uebergang_transportwagentuer. ex1 sets examine mode
 * with examineSequence01 and mouseOverText01. use1 switches to use mode, binds useSequence01, and
 * replaces the mouse-over text and examine sequence with their 02 variants. off sets the mode to
 * "none".
 */
using System;

using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_02 {
 	[Serializable]
	public class items_a02_uebergang_transportwagentuer : LogicBase {
		
		void entry_ex1_action(object eventdata) {
			SetInteractionMode("items_a02_uebergang_transportwagentuer", "examine");
			SetInteractionSequence("items_a02_uebergang_transportwagentuer", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a02_uebergang_transportwagentuer", "mouseOverText01");
		}
		
		void entry_use1_action(object eventdata) {
			SetInteractionMode("items_a02_uebergang_transportwagentuer", "use");
			SetInteractionSequence("items_a02_uebergang_transportwagentuer", "use", "useSequence01");
			SetCurrentMouseOverText("items_a02_uebergang_transportwagentuer", "mouseOverText02");
			SetInteractionSequence("items_a02_uebergang_transportwagentuer", "examine", "examineSequence02");
		}
		
		void entry_off_action(object eventdata) {
			// The sequences and text from the previous state are not cleared.
			SetInteractionMode("items_a02_uebergang_transportwagentuer", "none");
		}
		
		public override ActionDelegate GetActionDelegate(String delegateName) {
			switch (delegateName) {
				case "entry_ex1_action": return entry_ex1_action;
				case "entry_use1_action": return entry_use1_action;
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
