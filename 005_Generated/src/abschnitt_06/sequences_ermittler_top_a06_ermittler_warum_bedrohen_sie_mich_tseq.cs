/*
 * Provides one action that queues sequence seq02 of the topic
 * topics_ermittler_top_a06_ermittler_warum_bedrohen_sie_mich. GetActionDelegate hands it out by
 * name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06 {
	[Serializable]
	public class sequences_ermittler_top_a06_ermittler_warum_bedrohen_sie_mich_tseq : LogicBase {
		private void seqaction_4_action(object eventdata) {
			// Both arguments are plain strings, so a misspelt topic name or sequence id cannot be
			// caught when the code is compiled.
			EnqueueSequence("topics_ermittler_top_a06_ermittler_warum_bedrohen_sie_mich", "seq02");
		}
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch(delegateName) {
			case "seqaction_4_action": return new ActionDelegate(seqaction_4_action);
			default: return null;
			}
		}
		/// <summary>
		/// No conditions are defined; every name returns null.
		/// </summary>
		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch(delegateName) {
			default: return null;
			}
		}
	}
}
