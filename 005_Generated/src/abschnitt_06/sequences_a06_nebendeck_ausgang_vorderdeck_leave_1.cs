/*
 * Holds the single action of one sequence, which switches the game to scenes_a06_vorderdeck.
 * GetActionDelegate hands it out by name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06 {
	[Serializable]
	public class sequences_a06_nebendeck_ausgang_vorderdeck_leave_1 : LogicBase {
		private void seqaction_3_action(object eventdata) {
			GoToScene("scenes_a06_vorderdeck");
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_3_action": return new ActionDelegate(seqaction_3_action);
			default: return null;
			}
		}
		/// <summary>
		/// No conditions are defined, so every name returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch(delegateName) {
			default: return null;
			}
		}
	}
}
