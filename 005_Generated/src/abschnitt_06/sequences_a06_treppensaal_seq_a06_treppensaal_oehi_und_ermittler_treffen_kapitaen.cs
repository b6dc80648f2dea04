/*
 * Holds one action that switches play to scenes_a06_salon. The runtime obtains it by name through
 * GetActionDelegate.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06 {
	[Serializable]
	public class sequences_a06_treppensaal_seq_a06_treppensaal_oehi_und_ermittler_treffen_kapitaen : LogicBase {
		private void seqaction_39_action(object eventdata) {
			GoToScene("scenes_a06_salon");
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_39_action": return new ActionDelegate(seqaction_39_action);
			default: return null;
			}
		}
		/// <summary>
		/// No conditions are defined, so this lookup returns null for every name.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch(delegateName) {
			default: return null;
			}
		}
	}
}
