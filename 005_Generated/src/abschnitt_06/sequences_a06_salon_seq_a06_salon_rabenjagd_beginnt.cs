/*
 * Provides one action that moves play to scenes_a06_treppensaal and notifies both that scene and
 * characters_arzt. The runtime fetches it by name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06 {
	[Serializable]
	public class sequences_a06_salon_seq_a06_salon_rabenjagd_beginnt : LogicBase {
		/// <summary>
		/// Calls GoToScene first, then sends rabenjagd_betreten to the new scene and rabenjagd to
		/// characters_arzt, in that order.
		/// </summary>
		private void seqaction_19_action(object eventdata) {
			GoToScene("scenes_a06_treppensaal");
			SendToAsset("scenes_a06_treppensaal", "rabenjagd_betreten", null);
			SendToAsset("characters_arzt", "rabenjagd", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_19_action": return new ActionDelegate(seqaction_19_action);
			default: return null;
			}
		}
		/// <summary>
		/// No conditions exist, so the lookup always returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch(delegateName) {
			default: return null;
			}
		}
	}
}
