/*
 * Holds one action that sends start_bg to scenes_a06_treppensaal without changing scene.
 * GetActionDelegate hands it out by name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06 {
	[Serializable]
	public class sequences_a06_treppensaal_seq_a06_treppensaal_rabenjagd_erstmalig : LogicBase {
		private void seqaction_10_action(object eventdata) {
			SendToAsset("scenes_a06_treppensaal", "start_bg", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_10_action": return new ActionDelegate(seqaction_10_action);
			default: return null;
			}
		}
		/// <summary>
		/// No conditions are defined, so any name passed here returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch(delegateName) {
			default: return null;
			}
		}
	}
}
