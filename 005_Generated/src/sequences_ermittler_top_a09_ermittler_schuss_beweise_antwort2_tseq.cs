/*
 * Backs a sequence with one closing action and two pairs of flag tests on "tasks_persistent_07".
 * The action calls ExitDialog and then sends "verhoer_01" to "scenes_a09_salon". Conditions 2 and
 * 5 read "tonband_gehoert", and conditions 10 and 13 read "projektil_untersucht". Within each pair
 * the two tests are exact opposites, so for any one value of the flag exactly one of them passes.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_09
{
	[Serializable]
	public class sequences_ermittler_top_a09_ermittler_schuss_beweise_antwort2_tseq: LogicBase {
		private void seqaction_17_action(System.Object eventdata) {
			ExitDialog();
			SendToAsset("scenes_a09_salon", "verhoer_01", null);
		}
		/// <summary>
		/// This is the negation of seqaction_5_cond: with tonband_gehoert false it returns true,
		/// and seqaction_5_cond returns false.
		/// </summary>
		private bool seqaction_2_cond(System.Object eventdata) {
			return !GetProperty<bool>("tasks_persistent_07", "tonband_gehoert");
		}
		private bool seqaction_5_cond(System.Object eventdata) {
			return GetProperty<bool>("tasks_persistent_07", "tonband_gehoert");
		}
		private bool seqaction_10_cond(System.Object eventdata) {
			return GetProperty<bool>("tasks_persistent_07", "projektil_untersucht");
		}
		/// <summary>
		/// This is the opposite of seqaction_10_cond on the same flag.
		/// </summary>
		private bool seqaction_13_cond(System.Object eventdata) {
			return !GetProperty<bool>("tasks_persistent_07", "projektil_untersucht");
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_17_action": return seqaction_17_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_2_cond": return seqaction_2_cond;
			case "seqaction_5_cond": return seqaction_5_cond;
			case "seqaction_10_cond": return seqaction_10_cond;
			case "seqaction_13_cond": return seqaction_13_cond;
			}
			return null;
		}
	}
}
}
