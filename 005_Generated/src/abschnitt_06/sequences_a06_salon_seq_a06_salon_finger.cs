/*
 * Exposes one action that sends the message dialog to the characters_arzt asset. It does not
 * change the current scene.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06 {
	[Serializable]
	public class sequences_a06_salon_seq_a06_salon_finger : LogicBase {
		private void seqaction_4_action(object eventdata) {
			SendToAsset("characters_arzt", "dialog", null);
		}
		/// <summary>
		/// Only seqaction_4_action resolves here; any other name returns null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_4_action": return new ActionDelegate(seqaction_4_action);
			default: return null;
			}
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch(delegateName) {
			default: return null;
			}
		}
	}
}
