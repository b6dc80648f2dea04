/*
 * Provides one sequence action, seqaction_6, which sends the message "oel" with no payload to
 * items_a02_salonwagen_fackel. The condition lookup has no entries and returns null for every
 * name.
 */
using System;

using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_02 {
 	[Serializable]
	public class sequences_a02_boden_koppelungsmechanismus_used_mit_fackel : LogicBase {
		
		void seqaction_6_action(object eventdata) {
			SendToAsset("items_a02_salonwagen_fackel", "oel", null);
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
