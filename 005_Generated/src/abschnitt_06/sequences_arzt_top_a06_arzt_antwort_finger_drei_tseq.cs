/*
 * Provides one action that ends the current dialog and then reports dialog_arzt_done to
 * scenes_a06_salon. The runtime fetches it by name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06 {
	[Serializable]
	public class sequences_arzt_top_a06_arzt_antwort_finger_drei_tseq : LogicBase {
		private void seqaction_3_action(object eventdata) {
			// The dialog is exited before the salon scene receives its message.
			ExitDialog();
			SendToAsset("scenes_a06_salon", "dialog_arzt_done", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_3_action": return new ActionDelegate(seqaction_3_action);
			default: return null;
			}
		}
		/// <summary>
		/// No conditions exist here, so every name yields null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch(delegateName) {
			default: return null;
			}
		}
	}
}
