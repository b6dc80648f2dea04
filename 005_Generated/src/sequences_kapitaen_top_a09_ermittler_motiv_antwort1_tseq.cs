/*
 * Returns, for "seqaction_4_action", a handler that calls ExitDialog and then sends "verhoer_03"
 * to "scenes_a09_salon". All other names resolve to null, conditions included.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_09
{
	[Serializable]
	public class sequences_kapitaen_top_a09_ermittler_motiv_antwort1_tseq: LogicBase {
		private void seqaction_4_action(System.Object eventdata) {
			ExitDialog();
			SendToAsset("scenes_a09_salon", "verhoer_03", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_4_action": return seqaction_4_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			return null;
		}
	}
}
}
