/*
 * Provides one action that leaves the dialog and then sends dialog_beendet to
 * scenes_a06_vorderdeck. GetActionDelegate returns it by name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06 {
	[Serializable]
	public class sequences_ermittler_top_a06_ermittler_was_ist_passiert_schuss_tseq : LogicBase {
		private void seqaction_5_action(object eventdata) {
			// ExitDialog runs before the scene message is sent.
			ExitDialog();
			SendToAsset("scenes_a06_vorderdeck", "dialog_beendet", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_5_action": return new ActionDelegate(seqaction_5_action);
			default: return null;
			}
		}
		/// <summary>
		/// There are no conditions, so every name returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch(delegateName) {
			default: return null;
			}
		}
	}
}
