/*
 * Backs a sequence whose only action first calls GoToScene for "scenes_a09_hinterdeck" and then
 * sends "hinterdeck" to "characters_ermittler". The action is found under "seqaction_25_action",
 * and condition lookups always return null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_09
{
	[Serializable]
	public class sequences_a09_salon_seq_a09_salon_verhoer_teil3_ende: LogicBase {
		private void seqaction_25_action(System.Object eventdata) {
			GoToScene("scenes_a09_hinterdeck");
			SendToAsset("characters_ermittler", "hinterdeck", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_25_action": return seqaction_25_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			return null;
		}
	}
}
}
