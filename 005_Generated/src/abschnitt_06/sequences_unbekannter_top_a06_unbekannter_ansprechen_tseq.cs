/*
 * Provides one action that sends unbekannter_verschwunden to scenes_a06_frachtraum_versteck. It
 * does not exit the dialog or change scene.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06 {
	[Serializable]
	public class sequences_unbekannter_top_a06_unbekannter_ansprechen_tseq : LogicBase {
		private void seqaction_5_action(object eventdata) {
			SendToAsset("scenes_a06_frachtraum_versteck", "unbekannter_verschwunden", null);
		}
		/// <summary>
		/// Only seqaction_5_action resolves; other names return null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_5_action": return new ActionDelegate(seqaction_5_action);
			default: return null;
			}
		}
		/// <summary>
		/// No conditions exist, so this always returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch(delegateName) {
			default: return null;
			}
		}
	}
}
