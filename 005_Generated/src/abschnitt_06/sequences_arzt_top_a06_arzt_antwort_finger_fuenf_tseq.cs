/*
 * Provides one action that leaves the dialog and then sends dialog_arzt_done to scenes_a06_salon.
 * The runtime obtains it through GetActionDelegate.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06 {
	[Serializable]
	public class sequences_arzt_top_a06_arzt_antwort_finger_fuenf_tseq : LogicBase {
		/// <summary>
		/// ExitDialog runs before the message is sent.
		/// </summary>
		private void seqaction_4_action(object eventdata) {
			ExitDialog();
			SendToAsset("scenes_a06_salon", "dialog_arzt_done", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_4_action": return new ActionDelegate(seqaction_4_action);
			default: return null;
			}
		}
		/// <summary>
		/// There are no conditions, so null comes back for every name.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch(delegateName) {
			default: return null;
			}
		}
	}
}
