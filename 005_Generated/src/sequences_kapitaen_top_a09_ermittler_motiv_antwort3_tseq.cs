/*
 * Supplies a closing action and two flag tests for a sequence. The action calls ExitDialog, then
 * sends "verhoer_03" to "scenes_a09_salon". The two conditions read different flags from
 * "tasks_persistent_07", "tagebuch_gelesen" and "notiz_gefunden", so they are independent, and
 * both, one or neither can pass.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_09
{
	[Serializable]
	public class sequences_kapitaen_top_a09_ermittler_motiv_antwort3_tseq: LogicBase {
		private void seqaction_11_action(System.Object eventdata) {
			ExitDialog();
			SendToAsset("scenes_a09_salon", "verhoer_03", null);
		}
		private bool seqaction_2_cond(System.Object eventdata) {
			return GetProperty<bool>("tasks_persistent_07", "tagebuch_gelesen");
		}
		private bool seqaction_5_cond(System.Object eventdata) {
			return GetProperty<bool>("tasks_persistent_07", "notiz_gefunden");
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_11_action": return seqaction_11_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_2_cond": return seqaction_2_cond;
			case "seqaction_5_cond": return seqaction_5_cond;
			}
			return null;
		}
	}
}
}
