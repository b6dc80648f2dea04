/*
 * Provides one action that moves play to scenes_a06_nebendeck and sends messages to that scene and
 * to characters_arzt. The runtime reaches it by name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06 {
	[Serializable]
	public class sequences_a06_treppensaal_ausgang_nebendeck_leave_1 : LogicBase {
		/// <summary>
		/// Changes the scene first, then sends enter_rabenjagd to scenes_a06_nebendeck and
		/// nebendeck to characters_arzt.
		/// </summary>
		private void seqaction_6_action(object eventdata) {
			GoToScene("scenes_a06_nebendeck");
			SendToAsset("scenes_a06_nebendeck", "enter_rabenjagd", null);
			SendToAsset("characters_arzt", "nebendeck", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_6_action": return new ActionDelegate(seqaction_6_action);
			default: return null;
			}
		}
		/// <summary>
		/// No conditions exist; every name returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch(delegateName) {
			default: return null;
			}
		}
	}
}
