/*
 * Provides one action that queues sequence seq02 of the topic
 * topics_ermittler_top_a06_ermittler_geruch_der_waffe. The runtime looks the action up by name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06 {
	[Serializable]
	public class sequences_ermittler_top_a06_ermittler_geruch_der_waffe_tseq : LogicBase {
		private void seqaction_3_action(object eventdata) {
			// The topic name and sequence id are passed as plain strings and must match the names
			// the runtime registered.
			EnqueueSequence("topics_ermittler_top_a06_ermittler_geruch_der_waffe", "seq02");
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_3_action": return new ActionDelegate(seqaction_3_action);
			default: return null;
			}
		}
		/// <summary>
		/// No conditions are defined, so every lookup returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch(delegateName) {
			default: return null;
			}
		}
	}
}
