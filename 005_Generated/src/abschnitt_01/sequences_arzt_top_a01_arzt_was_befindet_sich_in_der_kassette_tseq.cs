/*
 * Two conditions compare GetPreviousTopic with
 * "topics_arzt_top_a01_arzt_ist_ihm_etwas_aufgefallen", one testing equality and one inequality,
 * so exactly one is true on any call. No actions are registered.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_arzt_top_a01_arzt_was_befindet_sich_in_der_kassette_tseq : LogicBase
	{
		private bool seqaction_0_cond(object eventdata) {
			return GetPreviousTopic() == "topics_arzt_top_a01_arzt_ist_ihm_etwas_aufgefallen";
		}
		
		private bool seqaction_2_cond(object eventdata) {
			// Also true when the previous topic is null or "none".
			return GetPreviousTopic() != "topics_arzt_top_a01_arzt_ist_ihm_etwas_aufgefallen";
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default: return null;
			}
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_0_cond": return seqaction_0_cond;
				case "seqaction_2_cond": return seqaction_2_cond;
				default: return null;
			}
		}
	}
}
