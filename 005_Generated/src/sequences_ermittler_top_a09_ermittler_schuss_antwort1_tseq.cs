/*
 * Resolves "seqaction_4_action" to a handler that queues sequence "seq02" of topic
 * "topics_ermittler_top_a09_ermittler_schuss_antwort1", a topic whose activation sets "seq01" as
 * its sequence. Unknown action names and all condition names give null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
namespace abschnitt_09
{
	[Serializable]
	public class sequences_ermittler_top_a09_ermittler_schuss_antwort1_tseq: LogicBase {
		private void seqaction_4_action(System.Object eventdata) {
			EnqueueSequence("topics_ermittler_top_a09_ermittler_schuss_antwort1", "seq02");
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
