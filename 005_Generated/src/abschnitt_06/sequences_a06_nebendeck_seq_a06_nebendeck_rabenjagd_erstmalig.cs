/*
 * Provides one named action that moves play to scenes_a06_oberdeck. GetActionDelegate returns it
 * under seqaction_25_action and returns null for any other name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06 {
	[Serializable]
	public class sequences_a06_nebendeck_seq_a06_nebendeck_rabenjagd_erstmalig : LogicBase {
		private void seqaction_25_action(object eventdata) {
			GoToScene("scenes_a06_oberdeck");
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_25_action": return new ActionDelegate(seqaction_25_action);
			default: return null;
			}
		}
		/// <summary>
		/// With no conditions defined, every lookup yields null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch(delegateName) {
			default: return null;
			}
		}
	}
}
