/*
 * Provides one action that sends the message kill to the items_a06_frachtraum_metallrohr asset. It
 * neither changes scene nor exits the dialog.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06 {
	[Serializable]
	public class sequences_ermittler_top_a06_ermittler_niedergeschlagen_tseq : LogicBase {
		private void seqaction_11_action(object eventdata) {
			SendToAsset("items_a06_frachtraum_metallrohr", "kill", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_11_action": return new ActionDelegate(seqaction_11_action);
			default: return null;
			}
		}
		/// <summary>
		/// This sequence has no conditions, so every name returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch(delegateName) {
			default: return null;
			}
		}
	}
}
