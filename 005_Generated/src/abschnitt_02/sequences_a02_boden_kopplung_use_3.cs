/*
 * Its single sequence action calls GoToScene for scenes_a02_tunnel and then sends that scene the
 * "finale" message. No conditions are defined.
 */
using System;

using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_02 {
 	[Serializable]
	public class sequences_a02_boden_kopplung_use_3 : LogicBase {
		
		void seqaction_6_action(object eventdata) {
			GoToScene("scenes_a02_tunnel");
			SendToAsset("scenes_a02_tunnel", "finale", null);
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
