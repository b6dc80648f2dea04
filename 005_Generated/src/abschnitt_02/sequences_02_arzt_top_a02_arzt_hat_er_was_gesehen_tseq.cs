/*
 * Supplies one sequence action, seqaction_6, that sends "antwort" with no payload to
 * characters_arzt. No conditions exist, so GetConditionDelegate returns null for any name.
 */
using System;

using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_02 {
 	[Serializable]
	public class sequences_02_arzt_top_a02_arzt_hat_er_was_gesehen_tseq : LogicBase {
		
		void seqaction_6_action(object eventdata) {
			SendToAsset("characters_arzt", "antwort", null);
		}
		
		public override ActionDelegate GetActionDelegate(String delegateName) {
			switch (delegateName) {
				case "seqaction_6_action": return seqaction_6_action;
			}
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(String delegateName) {
			switch (delegateName) {
			}
			return null;
		}
	}
}
