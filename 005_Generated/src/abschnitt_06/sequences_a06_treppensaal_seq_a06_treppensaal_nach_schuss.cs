/*
 * Holds one action that switches play to scenes_a06_kabine_baronin. GetActionDelegate returns it
 * under its name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06 {
	[Serializable]
	public class sequences_a06_treppensaal_seq_a06_treppensaal_nach_schuss : LogicBase {
		private void seqaction_12_action(object eventdata) {
			GoToScene("scenes_a06_kabine_baronin");
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_12_action": return new ActionDelegate(seqaction_12_action);
			default: return null;
			}
		}
		/// <summary>
		/// This sequence defines no conditions, so every requested name yields null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch(delegateName) {
			default: return null;
			}
		}
	}
}
