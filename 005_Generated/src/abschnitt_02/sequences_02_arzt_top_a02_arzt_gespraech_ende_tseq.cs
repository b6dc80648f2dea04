/*
 * Backs a dialog sequence with one action that sends "activate" to
 * items_a02_salonwagen_streichhoelzer. It also has two conditions on the "Active" property of
 * topics_02_arzt_top_a02_arzt_was_tut_er_hier.
 */
using System;

using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_02 {
 	[Serializable]
	public class sequences_02_arzt_top_a02_arzt_gespraech_ende_tseq : LogicBase {
		
		void seqaction_14_action(object eventdata) {
			SendToAsset("items_a02_salonwagen_streichhoelzer", "activate", null);
		}
		
		/// <summary>
		/// seqaction_0_cond and seqaction_2_cond are exact complements, so for any value of Active
		/// exactly one of them returns true.
		/// </summary>
		bool seqaction_0_cond(object eventdata) {
			return !GetProperty<bool>("topics_02_arzt_top_a02_arzt_was_tut_er_hier", "Active");
		}
		bool seqaction_2_cond(object eventdata) {
			return GetProperty<bool>("topics_02_arzt_top_a02_arzt_was_tut_er_hier", "Active");
		}
		
		public override ActionDelegate GetActionDelegate(String delegateName) {
			switch (delegateName) {
				case "seqaction_14_action": return seqaction_14_action;
			}
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(String delegateName) {
			switch (delegateName) {
				case "seqaction_0_cond": return seqaction_0_cond;
				case "seqaction_2_cond": return seqaction_2_cond;
			}
			return null;
		}
	}
}
