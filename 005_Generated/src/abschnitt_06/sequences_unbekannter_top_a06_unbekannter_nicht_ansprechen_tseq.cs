/*
 * Provides one action that sends unbekannter_verschwunden to scenes_a06_frachtraum_versteck. It
 * leaves the dialog and the scene unchanged.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06 {
	[Serializable]
	public class sequences_unbekannter_top_a06_unbekannter_nicht_ansprechen_tseq : LogicBase {
		private void seqaction_2_action(object eventdata) {
			SendToAsset("scenes_a06_frachtraum_versteck", "unbekannter_verschwunden", null);
		}
		/// <summary>
		/// Only seqaction_2_action resolves; any other name returns null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_2_action": return new ActionDelegate(seqaction_2_action);
			default: return null;
			}
		}
		/// <summary>
		/// No conditions are defined; every lookup returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch(delegateName) {
			default: return null;
			}
		}
	}
}
