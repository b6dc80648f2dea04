/*
 * Its only sequence action, seqaction_5, sets the visual state of items_a02_boden_schwengel to
 * "geoeffnet". GetConditionDelegate has no cases and returns null for any name.
 */
using System;

using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_02 {
 	[Serializable]
	public class sequences_a02_boden_schwengel_use_1 : LogicBase {
		
		void seqaction_5_action(object eventdata) {
			SetVisualState("items_a02_boden_schwengel", "geoeffnet");
		}
		
		public override ActionDelegate GetActionDelegate(String delegateName) {
			switch (delegateName) {
				case "seqaction_5_action": return seqaction_5_action;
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
