/*
 * Holds only conditions for a dialog sequence. One checks whether GetPreviousTopic returns "none",
 * and two check whether topics_02_arzt_top_a02_arzt_hat_er_was_gesehen or
 * topics_02_arzt_top_a02_arzt_andere_passagiere has been spoken at least once.
 */
using System;

using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_02 {
 	[Serializable]
	public class sequences_02_arzt_top_a02_arzt_was_tut_er_hier_tseq : LogicBase {
		
		bool seqaction_0_cond(object eventdata) {
			return GetPreviousTopic() == "none";
		}
		bool seqaction_2_cond(object eventdata) {
			// SpokenCount is read as a float, so a count of 1 or more passes and 0 fails.
			return GetProperty<float>("topics_02_arzt_top_a02_arzt_hat_er_was_gesehen", "SpokenCount") >= 1f;
		}
		bool seqaction_4_cond(object eventdata) {
			return GetProperty<float>("topics_02_arzt_top_a02_arzt_andere_passagiere", "SpokenCount") >= 1f;
		}
		
		public override ActionDelegate GetActionDelegate(String delegateName) {
			switch (delegateName) {
			}
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(String delegateName) {
			switch (delegateName) {
				case "seqaction_0_cond": return seqaction_0_cond;
				case "seqaction_2_cond": return seqaction_2_cond;
				case "seqaction_4_cond": return seqaction_4_cond;
			}
			return null;
		}
	}
}
