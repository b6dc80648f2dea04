/*
 * Exposes one transition action that sets the characters_ohi property "boden" to true.
 * GetActionDelegate resolves only that name and returns null otherwise, and there are no condition
 * handlers.
 */
using System;

using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_02 {
 	[Serializable]
	public class characters_ohi : LogicBase {
		
		void transition_undefined_action(object eventdata) {
			SetProperty("characters_ohi", "boden", true);
		}
		
		public override ActionDelegate GetActionDelegate(String delegateName) {
			switch (delegateName) {
				case "transition_undefined_action": return transition_undefined_action;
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
