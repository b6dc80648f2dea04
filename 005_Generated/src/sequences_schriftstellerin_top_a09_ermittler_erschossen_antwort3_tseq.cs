/*
 * Ends a sequence through "seqaction_7_action", which calls ExitDialog and then sends "verhoer_02"
 * to "scenes_a09_salon". Two conditions test whether the previous topic was
 * "topics_schriftstellerin_top_a09_ermittler_erschossen_antwort1". Because one uses == and the
 * other != on the same string, exactly one of the two passes.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_09
{
	[Serializable]
	public class sequences_schriftstellerin_top_a09_ermittler_erschossen_antwort3_tseq: LogicBase {
		private void seqaction_7_action(System.Object eventdata) {
			ExitDialog();
			SendToAsset("scenes_a09_salon", "verhoer_02", null);
		}
		private bool seqaction_0_cond(System.Object eventdata) {
			return GetPreviousTopic() == "topics_schriftstellerin_top_a09_ermittler_erschossen_antwort1";
		}
		/// <summary>
		/// A null previous topic counts as different here, so this returns true.
		/// </summary>
		private bool seqaction_2_cond(System.Object eventdata) {
			return GetPreviousTopic() != "topics_schriftstellerin_top_a09_ermittler_erschossen_antwort1";
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_7_action": return seqaction_7_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_0_cond": return seqaction_0_cond;
			case "seqaction_2_cond": return seqaction_2_cond;
			}
			return null;
		}
	}
}
}
