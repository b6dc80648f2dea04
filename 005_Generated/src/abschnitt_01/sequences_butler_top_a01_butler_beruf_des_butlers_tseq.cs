/*
 * Offers two conditions: one is true when GetPreviousTopic returns
 * "topics_butler_top_a01_butler_heisst_er_wirklich_james" and the other is true otherwise, so
 * exactly one holds per call. There are no actions.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_butler_top_a01_butler_beruf_des_butlers_tseq : LogicBase
	{
		private bool seqaction_10_cond(object eventdata) {
			return GetPreviousTopic() == "topics_butler_top_a01_butler_heisst_er_wirklich_james";
		}
		
		private bool seqaction_11_cond(object eventdata) {
			// Also true for null, "none" or any other topic name.
			return GetPreviousTopic() != "topics_butler_top_a01_butler_heisst_er_wirklich_james";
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
				case "seqaction_10_cond": return seqaction_10_cond;
				case "seqaction_11_cond": return seqaction_11_cond;
				default: return null;
			}
		}
	}
}
