/*
 * Its single sequence action sends "inventory" with no payload to items_a02_salonwagen_fackel.
 * Unlike leave_2_mit_stuhlbein, it makes no GoToScene call, and no conditions are defined.
 */
using System;

using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_02 {
 	[Serializable]
	public class sequences_a02_boden_leave_1 : LogicBase {
		
		void seqaction_3_action(object eventdata) {
			SendToAsset("items_a02_salonwagen_fackel", "inventory", null);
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
