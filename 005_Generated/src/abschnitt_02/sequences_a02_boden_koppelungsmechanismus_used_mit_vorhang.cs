/*
 * Provides one sequence action, seqaction_5, which sends "oel" with no payload to
 * items_a02_salonwagen_vorhang, the same message the fackel counterpart sends to its own target.
 * No conditions are defined.
 */
using System;

using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_02 {
 	[Serializable]
	public class sequences_a02_boden_koppelungsmechanismus_used_mit_vorhang : LogicBase {
		
		void seqaction_5_action(object eventdata) {
			SendToAsset("items_a02_salonwagen_vorhang", "oel", null);
		}
		
		public override ActionDelegate GetActionDelegate(String delegateName) {
			switch (delegateName) {
				case "seqaction_5_action": return seqaction_5_action;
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
