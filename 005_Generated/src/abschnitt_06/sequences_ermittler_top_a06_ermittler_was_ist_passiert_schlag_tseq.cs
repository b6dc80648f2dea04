/*
 * Provides one action that exits the dialog and then sends dialog_beendet to
 * scenes_a06_vorderdeck. The runtime reaches it by name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06 {
	[Serializable]
	public class sequences_ermittler_top_a06_ermittler_was_ist_passiert_schlag_tseq : LogicBase {
		private void seqaction_6_action(object eventdata) {
			// The dialog closes before the vorderdeck scene is notified.
			ExitDialog();
			SendToAsset("scenes_a06_vorderdeck", "dialog_beendet", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_6_action": return new ActionDelegate(seqaction_6_action);
			default: return null;
			}
		}
		/// <summary>
		/// No conditions are defined, so every lookup yields null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch(delegateName) {
			default: return null;
			}
		}
	}
}
