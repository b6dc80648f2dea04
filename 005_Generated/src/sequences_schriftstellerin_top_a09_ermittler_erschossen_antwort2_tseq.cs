/*
 * Closes a sequence by calling ExitDialog and sending "verhoer_02" to "scenes_a09_salon". It also
 * offers two conditions that branch on the topic spoken before. seqaction_0_cond passes only when
 * that topic is "topics_ermittler_top_a09_ermittler_schuss_antwort1", and seqaction_2_cond passes
 * in every other case.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_09
{
	[Serializable]
	public class sequences_schriftstellerin_top_a09_ermittler_erschossen_antwort2_tseq: LogicBase {
		private void seqaction_9_action(System.Object eventdata) {
			ExitDialog();
			SendToAsset("scenes_a09_salon", "verhoer_02", null);
		}
		private bool seqaction_0_cond(System.Object eventdata) {
			return GetPreviousTopic() == "topics_ermittler_top_a09_ermittler_schuss_antwort1";
		}
		/// <summary>
		/// C# string != compares by value, so a null previous topic makes this true and
		/// seqaction_0_cond false.
		/// </summary>
		private bool seqaction_2_cond(System.Object eventdata) {
			return GetPreviousTopic() != "topics_ermittler_top_a09_ermittler_schuss_antwort1";
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_9_action": return seqaction_9_action;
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
