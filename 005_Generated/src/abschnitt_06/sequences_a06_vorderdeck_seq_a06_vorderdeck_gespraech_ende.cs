/*
 * Holds one action that switches play to scenes_a06_treppensaal. GetActionDelegate returns it by
 * name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06 {
	[Serializable]
	public class sequences_a06_vorderdeck_seq_a06_vorderdeck_gespraech_ende : LogicBase {
		private void seqaction_12_action(object eventdata) {
			GoToScene("scenes_a06_treppensaal");
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_12_action": return new ActionDelegate(seqaction_12_action);
			default: return null;
			}
		}
		/// <summary>
		/// Without conditions, this lookup returns null for whatever name it receives.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch(delegateName) {
			default: return null;
			}
		}
	}
}
