/*
 * Its single action, returned for "seqaction_5_action", calls ExitDialog and afterwards sends
 * "verhoer_01" to "scenes_a09_salon". Any other action name, and every condition name, resolves to
 * null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_09
{
	[Serializable]
	public class sequences_ermittler_top_a09_ermittler_schuss_beweise_antwort1_tseq: LogicBase {
		private void seqaction_5_action(System.Object eventdata) {
			ExitDialog();
			SendToAsset("scenes_a09_salon", "verhoer_01", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_5_action": return seqaction_5_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			return null;
		}
	}
}
}
