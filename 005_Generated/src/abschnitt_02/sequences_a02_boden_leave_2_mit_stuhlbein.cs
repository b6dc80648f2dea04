/*
 * Its single sequence action first calls GoToScene for scenes_a02_uebergang and then sends
 * "inventory" with no payload to items_a02_salonwagen_stuhlbein. No condition handlers exist.
 */
using System;

using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_02 {
 	[Serializable]
	public class sequences_a02_boden_leave_2_mit_stuhlbein : LogicBase {
		
		void seqaction_3_action(object eventdata) {
			GoToScene("scenes_a02_uebergang");
			SendToAsset("items_a02_salonwagen_stuhlbein", "inventory", null);
		}
		
		public override ActionDelegate GetActionDelegate(String delegateName) {
			switch (delegateName) {
				case "seqaction_3_action": return seqaction_3_action;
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
